/*
 * Describes one smart lock firmware by type, name and main version, and optionally carries the
 * firmware image as a Base64 string. The constructor takes the matching name, version and stream
 * from Firmware for the chosen type, and encodes the stream only when bin is true.
 */
using System;
using System.IO;
using NordeTro;

namespace EvvaRex
{
  public class Root_InternalFirmware
  {
    public enum FirmwareTypesEnum
    {
      smart_lock_1,
      smart_lock_2,
      smart_lock_3
    }


    public readonly FirmwareTypesEnum   type;
    public readonly string              name;
    public readonly int?                version;
    public readonly string              firmware;


    public Root_InternalFirmware() // empty constructor for that NancyFx serialize this class
    {
    }


    public Root_InternalFirmware(FirmwareTypesEnum Type, bool bin)
    {

      Stream stream = null;

      switch (Type)
      {
        case FirmwareTypesEnum.smart_lock_1:
          name      = Firmware.FirmwareSmartLock1;
          // The shift and mask keep bits 8 to 15: a version of 0x0312 gives 3.
          version   = Firmware.VersionSmartLock1 >> 8 & 255; // nur Main Version
          if (bin == true)
            stream = Firmware.GetFirmwareSL1();
          break;

        case FirmwareTypesEnum.smart_lock_2:
          name      = Firmware.FirmwareSmartLock2;
          version   = Firmware.VersionSmartLock2 >> 8 & 255; // nur Main Version
          if (bin == true)
            stream = Firmware.GetFirmwareSL2();
          break;

        case FirmwareTypesEnum.smart_lock_3:
          name      = Firmware.FirmwareSmartLock3;
          version   = Firmware.VersionSmartLock3 >> 8 & 255; // nur Main Version
          if (bin == true)
            stream = Firmware.GetFirmwareSL3();
          break;

        default:
          // Only reachable with a value outside the three named members, such as a cast integer.
          throw new ArgumentException("unknown firmware type");
      }

      type      = Type;

      // With bin false, firmware stays null and only name and version are filled.
      if (stream != null)
      {
        using (MemoryStream ms = new MemoryStream())
        {
          stream.CopyTo(ms); // NICHT auf die Length zugreifen! Wegen MemoryStream

          // The copied bytes are encoded whole, so the string is about a third longer than the
          // image.
          firmware = Convert.ToBase64String(ms.ToArray());
        }
      }

    }


  }
}
