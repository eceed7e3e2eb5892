using System;

namespace SELRONIA.Easykey.Hybrid
{
    /// <summary>
    /// Works out the features a module has from its firmware type and version byte. Comparisons run
    /// on the raw bytes, e.g. type 0x46 with version 0x72 is written 70.72 in the remarks.
    /// </summary>
    public class HybridCapabilities
    {
        /// <summary>
        /// The public constructor leaves type and version at 0, so type checks fail and
        /// UsesMasterFlags throws.
        /// </summary>
        public HybridCapabilities()
        {
        }

        private HybridCapabilities(byte type, byte version)
        {
            HybridType = type;
            HybridVersion = version;
        }

        private byte HybridType { get; }
        private byte HybridVersion { get; }

        /// <summary>
        /// Maximum date up to which a transponder can be valid.
        /// </summary>
        /// <remarks>
        /// December 31 of the last year which can be encoded in the transponder.
        /// </remarks>
        public virtual DateTime MaxExpirationDate
        {
            get
            {
                return SupportsExpirationDateAfter2031()
                    ? new DateTime(2063, 12, 31)
                    : new DateTime(2031, 12, 31);
            }
        }

        public static HybridCapabilities ForVersion(byte type, byte version)
        {
            HybridCapabilities result = new HybridCapabilities(type, version);
            return result;
        }

        /// <summary>
        /// Wiederholungsbefehle
        /// </summary>
        public bool SupportsRepeatAnswer()
        {
            // True only for type 0x44 below version 0x59; later versions return false.
            bool result = HybridType == 0x44 && HybridVersion < 0x59;
            return result;
        }

        /// <summary>
        /// Sonderfunktion
        /// </summary>
        public bool SupportsSpecialFunction()
        {
            bool result = HybridType == 0x44 && HybridVersion >= 0x59 || HybridType >= 0x45 || IsSmartLock();
            return result;
        }

        /// <summary>
        /// Zweites Relais
        /// </summary>
        public bool SupportsTwoRelaisCommands()
        {
            // Type 0x44 versions from 0x80 up are left out, as in NeedsSpecialVersionForSetBtr.
            bool result =
                HybridType == 0x44 && HybridVersion >= 0x60 && HybridVersion < 0x80 ||
                HybridType >= 0x45 ||
                IsSmartLock();
            return result;
        }

        /// <summary>
        ///  6 DM Zeiten
        /// </summary>
        public bool SupportsSixDmTimes()
        {
            bool result = HybridType == 0x44 && HybridVersion >= 0x39 || HybridType >= 0x45 || IsSmartLock();
            return result;
        }

        /// <summary>
        /// Dreistufige Crash-Logik
        /// </summary>
        public bool SupportsThreeLevelCrashLogic()
        {
            // Firmware hybrid 70 (MEK-3) always has the logic, no matter the version
            bool result = IsMEKHybrid();
            return result;
        }

        /// <summary>
        /// Sollzeitschlüssel verwendet feste Versionsnummer
        /// </summary>
        public bool NeedsSpecialVersionForSetBtr()
        {
            // Only type 0x45 qualifies for every version; type 0x46 only up to 0x10.
            bool result = HybridType == 0x44 && HybridVersion >= 0x52 && HybridVersion < 0x80 || HybridType == 0x45 ||
                          HybridType == 0x46 && HybridVersion <= 0x10;
            return result;
        }

        /// <summary>
        /// 256 KB Speicher verwenden.
        /// </summary>
        public bool UsesLargeMemory()
        {
            bool result = HybridType >= 0x45 || IsSmartLock();
            return result;
        }

        /// <summary>
        /// Zählt die Anzahl an Masterschlüsseln
        /// </summary>
        public bool UsesMasterCount()
        {
            // True for the SMARTLOCK types 0x31-0x33 as well, since they are below 0x46.
            bool result = HybridType < 0x46;
            return result;
        }

        /// <summary>
        /// Zeitgeber verwendet
        /// </summary>
        /// <remarks>
        /// Hybriden ab Firmware 69.20 verwenden Ereignis-Zeitgeberschlüssel.
        /// </remarks>
        public bool SupportsEventsTimer()
        {
            bool result = HybridType == 0x45 && HybridVersion >= 0x14 || HybridType >= 0x46 || IsSmartLock();
            return result;
        }

        /// <summary>
        /// Unterstützt die F10 Befehle
        /// </summary>
        public bool SupportsF10Commands()
        {
            bool result = HybridType == 0x46 && HybridVersion >= 0x10 || HybridType >= 0x47 || IsSmartLock();
            return result;
        }

        /// <summary>
        /// SmartChip Gültgkeitsdauer bis zum Jahr 2064
        /// </summary>
        private bool SupportsExpirationDateAfter2031()
        {
            bool result = HybridType >= 0x46 || IsSmartLock();
            return result;
        }

        /// <summary>
        /// Checks if this instance represents a SMARTLOCK module.
        /// </summary>
        public bool IsSmartLock()
        {
            bool result = HybridType == 0x31 || HybridType == 0x32 || HybridType == 0x33;
            return result;
        }

        public bool SupportsSmartLockSerialNumber()
        {
            // Only SMARTLOCK types 0x32 and 0x33.
            bool result = IsSmartLock() && HybridType >= 0x32;
            return result;
        }

        public bool SupportsSmartLockConfigByte1()
        {
            bool result = IsSmartLock() && HybridType >= 0x32;
            return result;
        }

        public bool SupportsBeladungssensor()
        {
            bool result =
                HybridType == 0x46 && HybridVersion >= 0x70 ||
                HybridType >= 0x47 ||
                HybridType == 0x33 && HybridVersion >= 0x8;
            return result;
        }

        public bool SupportsSmartLockElektrolytSensor()
        {
            bool result = IsSmartLock() && HybridType == 0x33 && HybridVersion >= 0x7;
            return result;
        }

        /// <summary>
        /// Speckanter 70.X
        /// </summary>
        public bool IsMEKHybrid()
        {
            bool result = HybridType == 0x46 && HybridVersion >= 0x50;
            return result;
        }

        /// <summary>
        /// Speckanter 70.70+ and 71+
        /// </summary>
        public bool IsVdiHybrid()
        {
            bool result = HybridType == 0x46 && HybridVersion >= 0x70 || HybridType >= 0x47;
            return result;
        }

        /// <summary>
        /// Speckanter >= 70.72 or >= 71
        /// </summary>
        public bool SupportsOrangeLedForElectrolytLow()
        {
            bool result = HybridType == 0x46 && HybridVersion >= 0x72 || HybridType >= 0x47;
            return result;
        }

        /// <summary>
        /// true if hybrid uses flags in master codes. false if it uses ranges
        /// </summary>
        public bool UsesMasterFlags()
        {
            // Any type other than 0x45, 0x46 or SMARTLOCK throws, including 0x47 and above, which
            // pass the >= checks in other members.
            if (HybridType == 0x45)
                return false;
            if (HybridType == 0x46 || IsSmartLock())
                return true;
            throw new NotImplementedException("Unknown hybrid type");
        }

        /// <summary>
        /// Checks if the module supports app and 0.815 rpm transponders.
        /// </summary>
        public bool HasAppAnd0815Transponders()
        {
            bool result = HybridType >= 0x46 || IsSmartLock();
            return result;
        }

        /// <summary>
        /// The number of fixed transponders supported by the module.
        /// </summary>
        /// <value>Either 2 (tag, magnet) or 4 (+ app, 0.815 rpm)</value>
        public int GetNumberOfFixedTransponders()
        {
            // 4 when app and 0.815 rpm transponders are present, otherwise 2.
            int result = HasAppAnd0815Transponders() ? 4 : 2;
            return result;
        }
    }
}
