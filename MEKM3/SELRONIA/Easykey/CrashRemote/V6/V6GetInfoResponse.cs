/*
 * Builds a V6GetInfoResponse from the controller's info XML: the version and build stamp, the
 * current access point's MAC, and the Wi-Fi scan table as VisibleNetworkEntry rows. The derived
 * properties then look up signal strengths in that table and compare the application version
 * against fixed thresholds to report feature support.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Xml;
using SELRONIA.Easykey.Hybrid;

namespace SELRONIA.Easykey.CrashRemote.V6 {
    public class V6GetInfoResponse {
        public String ApplicationVersion { get; set; }

        public String BuildStamp { get; set; }

        public PhysicalAddress CurrentAccessPoint { get; set; }

        public List<VisibleNetworkEntry> VisibleNetworks { get; set; }

        public VisibleNetworkEntry VisibleNetworkWithHighestPeak {
            // Aggregate starts from null and replaces the seed only on a strictly higher strength,
            // so ties keep the earlier entry and an empty list gives null; for example, -40 beats
            // -70.
            get { return (VisibleNetworks == null) ? null : VisibleNetworks.Aggregate<VisibleNetworkEntry, VisibleNetworkEntry>(
                null, (seed, curr) => (seed == null || curr.SignalStrengthInDb > seed.SignalStrengthInDb) ? curr : seed); }
        }

        public int? CurrentAccessPointSignalStrengthInDb {
            get {
                if (CurrentAccessPoint == null) {
                    return null;
                }
                if (VisibleNetworks == null) {
                    return null;
                }
                foreach (var network in VisibleNetworks) {
                    // PhysicalAddress.Equals compares the address bytes, so the first scan row
                    // with the same MAC supplies the strength; if nothing matches, the result is
                    // null.
                    if (Equals(network.MacAddress, CurrentAccessPoint)) {
                        return network.SignalStrengthInDb;
                    }
                }
                return null;
            }
        }

        private static PhysicalAddress ParseMacAddress(string addressString) {
            // "aa:bb:cc:dd:ee:ff" becomes "AABBCCDDEEFF" before parsing.
            var addr = PhysicalAddress.Parse(addressString.Replace(":", "").ToUpper());
            return addr;
        }

        internal static V6GetInfoResponse FromXml(string xml) {
            var doc = new XmlDocument();
            doc.LoadXml(xml);
            if (doc.DocumentElement == null) {
                throw new FormatException("Could not read XML");
            }
            var versionNode =
                doc.DocumentElement.SelectSingleNode("Version/ApplicationVersion");
            var buildStampNode =
                doc.DocumentElement.SelectSingleNode("Version/BUILDSTAMP");
            var accessPointNode =
                doc.DocumentElement.SelectSingleNode("Access_Point/bssid");
            var visibleNetworksNode =
                doc.DocumentElement.SelectSingleNode("Bekannte_Netze/scan_results");
            // Only ApplicationVersion is required; the build stamp, access point and scan results
            // may be missing, and then they stay null.
            if (versionNode == null) {
                throw new EasykeyProtocolException(EasykeyProtocolExceptionType.MissingParts);
            }
            var ret = new V6GetInfoResponse {
                ApplicationVersion = versionNode.InnerText,
                BuildStamp = buildStampNode?.InnerText,
                CurrentAccessPoint = accessPointNode == null ? null : ParseMacAddress(accessPointNode.InnerText),
            };

            if (visibleNetworksNode != null) {
                ret.VisibleNetworks = new List<VisibleNetworkEntry>();
                var text = visibleNetworksNode.InnerText;
                var lines = System.Text.RegularExpressions.Regex.Split(text, "\r\n|\r|\n");
                // The first and last lines of the scan text are skipped, and every other line must
                // be a row.
                for (int i = 1; i < lines.Length - 1; i++) {
                    // A line splits into at most five tab-separated parts: column 0 is the MAC,
                    // column 2 the strength in dB, and column 4 the SSID with any further tabs
                    // kept; columns 1 and 3 are not used.
                    var parts = lines[i].Trim().Split(new char[] { '\t' }, 5);
                    var macAddress = ParseMacAddress(parts[0]);
                    var signalStrength = int.Parse(parts[2]);
                    var ssid = parts.Length >= 5 ? parts[4] : null;
                    ret.VisibleNetworks.Add(new VisibleNetworkEntry {
                        Ssid = ssid,
                        MacAddress = macAddress,
                        SignalStrengthInDb = signalStrength,
                    });
                }
            }

            return ret;
        }

        /// <summary>
        /// Compares major, then minor, then patch numerically, so "1.2.0" meets (1,0,5) through its
        /// minor part while "1.0.4" fails it at the patch; each part must parse as a byte.
        /// </summary>
        public bool IsVersionGreaterOrEqual(byte part1, byte part2, byte part3) {
            var parts = ApplicationVersion.Split('.');
            var major = byte.Parse(parts[0]);
            if (major != part1) {
                return major > part1;
            }
            var minor = byte.Parse(parts[1]);
            if (minor != part2) {
                return minor > part2;
            }
            if (byte.Parse(parts[2]) < part3) {
                return false;
            }
            return true;
        }

        public bool SupportsCellular {
            get { return IsVersionGreaterOrEqual(1, 0, 4); }
        }

        public bool SupportsBeladungssensor {
            get { return IsVersionGreaterOrEqual(1, 0, 5); }
        }
    }

    public class VisibleNetworkEntry {
        public PhysicalAddress MacAddress { get; set; }

        public int SignalStrengthInDb { get; set; }

        public string Ssid { get; set; }
    }
}
