/*
 * Parses a prefixed position string into a kind and display text, plus numeric coordinates for GPS
 * input. ToString adds the kind's prefix back. The round trip is not exact: "M," input comes back
 * as "P:" with a resolved access point name, GPS text is reformatted, and unprefixed text gains
 * "?:".
 */
using System;
using static ValsaRa.DataSetDstat;
using static ValsaRa.DataSetDg;
using MEKM3;
using System.Globalization;

namespace EvvaRex
{
    public class Position
    {
        public PositionTypeEnums type { get; private set; }
        public string position { get; private set; }
        public double? latitude { get; private set; }
        public double? longitude { get; private set; }


        /// <summary>
        /// Leaves type as unknown and position null, so ToString returns "?:".
        /// </summary>
        public Position()
        {
        }

        /// <summary>
        /// pos must not be null, since StartsWith is called on it first.
        /// </summary>
        public Position(string pos)
        {
            if (pos.StartsWith("G,"))
            {
                this.type = PositionTypeEnums.gps;
                // GPS text must have at least four comma-separated fields after "G,": latitude,
                // its suffix, longitude, its suffix. Fewer fields throws at split[2] or split[3].
                var split = pos.Substring(2).Split(',');
                this.latitude = ViewGPS.KmlDouble(split[0].Trim(), "N");
                this.longitude = ViewGPS.KmlDouble(split[2].Trim(), "E");
                // With invariant culture, parsed values 48.2 and 16.37 and suffixes N and E give
                // "48.200000N, 16.370000E"; a null from KmlDouble makes .Value throw.
                this.position = this.latitude.Value.ToString("0.000000", CultureInfo.InvariantCulture) + split[1].Trim() + ", " + this.longitude.Value.ToString("0.000000", CultureInfo.InvariantCulture) + split[3].Trim();
            }
            else if (pos.StartsWith("P:"))
            {
                this.type = PositionTypeEnums.indoor;
                this.position = pos.Substring(2);
            }
            else if (pos.StartsWith("M,"))
            {
                this.type = PositionTypeEnums.indoor;
                try
                {
                    // The text after "M," is read as a hex number. If parsing or the name lookup
                    // throws, the error is swallowed, and position stays null while type is still
                    // indoor.
                    this.position = Api2.Data.Database.DsysAccessPoints.GetAccessPointName(long.Parse(pos.Substring(2), System.Globalization.NumberStyles.HexNumber));
                }
                catch
                {
                    // do nothing
                }
            }
            else if (pos.StartsWith("T:"))
            {
                this.type = PositionTypeEnums.manually;
                this.position = pos.Substring(2);
            }
            else if (pos.StartsWith("?:"))
            {
                this.type = PositionTypeEnums.unknown;
                this.position = pos.Substring(2);
            }
            else
            {
                this.type = PositionTypeEnums.unknown;
                this.position = pos;
            }
        }

        public override string ToString()
        {
            // Only four prefixes exist, so "M," input is written back with "P:" and unprefixed
            // input gains "?:".
            switch (this.type)
            {
                case PositionTypeEnums.unknown: return "?:" + this.position;
                case PositionTypeEnums.indoor: return "P:" + this.position;
                case PositionTypeEnums.manually: return "T:" + this.position;
                case PositionTypeEnums.gps: return "G," + this.position;
                default: return this.position;
            }
        }

        public enum PositionTypeEnums { unknown, indoor, manually, gps }
    }
}
