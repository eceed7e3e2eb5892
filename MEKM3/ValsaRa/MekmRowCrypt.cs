using System;
using ElviLix;

namespace ValsaRa
{
    /// <summary>
    /// The personal data of users, software administrators and service partners is stored
    /// encrypted with a key of its own row (key1: the name; key2: the other details). Removing a
    /// key makes the values of that row unreadable (deletion for data protection). In service
    /// mode the values are not shown, but where a caller asks for them explicitly.
    /// </summary>
    public static class MekmRowCrypt
    {
        /// <summary>The plain text of a stored value (hidden in service mode); "" when the row has no key (any more).</summary>
        public static string Decrypt(byte[] Key, string Value)
        {
            return Decrypt(Key, Value, MEKM3.ServiceMode.Active);
        }

        /// <summary>The plain text of a stored value, also in service mode.</summary>
        public static string DecryptInServiceMode(byte[] Key, string Value)
        {
            return Decrypt(Key, Value, false);
        }

        private static string Decrypt(byte[] Key, string Value, bool ServiceModeActive)
        {
            if (Key == null || string.IsNullOrEmpty(Value))
                return "";
            using (MekmCrypt crypt = new MekmCrypt(Key))
                return crypt.Decrypt(Value, ServiceModeActive);
        }

        /// <summary>The value to store for a plain text.</summary>
        public static string Encrypt(byte[] Key, string Value)
        {
            if (Key == null)
                throw new InvalidOperationException("The row has no key for its personal data.");
            using (MekmCrypt crypt = new MekmCrypt(Key))
                return crypt.Encrypt(Value ?? "");
        }

        /// <summary>E-mail addresses (separated by "," or ";") stored with the key of the database.</summary>
        public static string DecryptEmail(string Value)
        {
            if (string.IsNullOrEmpty(Value))
                return "";
            using (MekmCrypt crypt = new MekmCrypt(false))
                return crypt.DecryptEmail(Value, MEKM3.ServiceMode.Active);
        }

        public static string EncryptEmail(string Value)
        {
            using (MekmCrypt crypt = new MekmCrypt(false))
                return crypt.EncryptEmail(Value);
        }
    }
}
