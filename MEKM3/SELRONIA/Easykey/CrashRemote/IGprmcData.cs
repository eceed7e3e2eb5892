/*
 * Read-only view of one parsed GPRMC position fix: time, coordinates, speed in knots, bearing,
 * validity and raw sentence.
 */
using System;

namespace SELRONIA.Easykey.CrashRemote
{
    public interface IGprmcData
    {
        DateTime Time { get; }

        double Latitude { get; }

        double Longitude { get; }

        double SpeedInKnots { get; }

        double Bearing { get; }

        bool IsValid { get; }

        string RawGprmcString { get; }

        string ToMekmString();

        string ToString();
    }
}
