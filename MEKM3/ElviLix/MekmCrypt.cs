/*
 * Encrypts and decrypts strings, e-mail lists and byte arrays with AES-256 in CBC mode with PKCS7
 * padding, storing each result as a random 16-byte IV followed by the ciphertext, Base64-encoded
 * for strings. The AES key comes from one of four constructors: a SHA-256 derivation from a
 * password, the static master key K, K XORed with a per-record key, or an explicit base key XORed
 * with a per-record key. Callers set K before building instances from it and call DestroyK to wipe
 * it. Apart from DecryptEmail, the crypt methods check hasKey and either throw
 * MekmCryptNoKeyException or, when IgnorMekmCryptNoKeyException is set, return "" or null. Each
 * instance reuses one Aes object whose IV every call overwrites, so calls on one instance must not
 * overlap.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
namespace ElviLix
{
    class MekmCrypt : IDisposable
    {
        /// <summary>
        /// Static master key used by the constructors that take no explicit base key; it must hold
        /// at least 32 bytes, since they and DestroyK index bytes 0 to 31.
        /// </summary>
        public static byte[] K;
        /// <summary>
        /// When true, a missing key makes the crypt methods return "" or null instead of throwing,
        /// and lets MekmCrypt(bool) fill Key with the bytes 0 to 31.
        /// </summary>
        public static bool IgnorMekmCryptNoKeyException = false;

        /// <summary>
        /// Entfernt die Konstanten protected Key
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
        public static void DestroyK()
        {
            if (K != null)
            {
                // The 32 key bytes are overwritten before the reference is dropped, so any other
                // reference to this same array also sees zeros.
                for (int i = 0; i < 32; i++)
                {
                    K[i] = 0;
                }
            }
            K = null;
            // The service-mode numbering from DecryptEmail is reset along with the key, so numbers
            // start again at 1.
            ServiceModeEmails.Clear();
        }

        /// <summary>
        /// One Aes object per instance; the constructor sets its Key, and every encrypt or decrypt
        /// call replaces its IV.
        /// </summary>
        private Aes aes = Aes.Create();

        /// <summary>
        /// The per-record key generated by a constructor, which the caller must keep in order to
        /// rebuild the same AES key later; null when none was generated.
        /// </summary>
        public byte[] Key;
        /// <summary>
        /// Maps encrypted e-mail strings to the numbers shown in service mode; it is static, so all
        /// instances share the numbering until DestroyK clears it.
        /// </summary>
        public static Dictionary<string, int> ServiceModeEmails = new Dictionary<string, int>();
        /// <summary>
        /// Stays false until a constructor installs an AES key.
        /// </summary>
        private bool hasKey = false;
        #region Constructor
        public MekmCrypt(string password)
        {
            using (SHA256 sha256 = SHA256.Create())
            {

                // The password is wrapped in fixed prefix and suffix strings and hashed with
                // SHA-256, so the same password always gives the same key; K is not used.
                byte[] psw = sha256.ComputeHash(Encoding.UTF8.GetBytes("<SALT_PREFIX>" + password + "<SALT_SUFFIX>"));
                // Each of four rounds XORs one byte with 0x55 and rehashes: byte 0 of the first
                // hash, then byte 1 of the second hash, and so on; the last hash is the 32-byte
                // AES key.
                for (byte b = 0; b < 4; b++)
                {
                    psw[b] = (byte)(psw[b] ^ 0x55);
                    psw = sha256.ComputeHash(psw);
                }
                hasKey = true;

                aes.Mode = CipherMode.CBC;
                aes.KeySize = 256;
                aes.BlockSize = 128;
                aes.Padding = PaddingMode.PKCS7;
                aes.Key = psw;
            }
            
        }
        /// <summary>
        /// Returns a fresh random 32-byte key, usable as the per-record key for MekmCrypt(byte[])
        /// or as the base key for MekmCrypt(byte[], byte[]).
        /// </summary>
        public static byte[] CreateKey()
        {
            using (var aes = Aes.Create())
            {
                aes.Mode = CipherMode.CBC;
                aes.KeySize = 256;
                aes.BlockSize = 128;
                aes.Padding = PaddingMode.PKCS7;
                aes.GenerateKey();
                return aes.Key;
            }
        }
        /// <summary>
        /// Builds on K; if K is null, no AES key is installed and hasKey stays false.
        /// </summary>
        public MekmCrypt(bool autoCreateUserKey)
        {
            if (K != null)
            {
                hasKey = true;
                aes.Mode = CipherMode.CBC;
                aes.KeySize = 256;
                aes.BlockSize = 128;
                aes.Padding = PaddingMode.PKCS7;
                if (autoCreateUserKey == true)
                {
                    // A new random per-record key is exposed through Key and combined byte by byte
                    // with K, for example K[0] = 0x0F and Key[0] = 0xF0 give AES key byte 0xFF;
                    // passing the same Key to MekmCrypt(byte[]) later rebuilds this AES key.
                    aes.GenerateKey();
                    this.Key = aes.Key;
                    byte[] key = new byte[32];
                    for (int i = 0; i < 32; i++)
                    {
                        key[i] = (byte)(K[i] ^ Key[i]);
                    }
                    aes.Key = key;
                }
                else
                {
                    // Without a per-record key, K itself is the AES key.
                    this.Key = null;
                    aes.Key = K;
                }
            }
            else
            {
                // hasKey stays false on this path, so the crypt methods still return their empty
                // results; only Key receives the bytes 0 to 31.
                if (IgnorMekmCryptNoKeyException == true)
                {
                    byte[] key = new byte[32];
                    for (int i = 0; i < 32; i++)
                    {
                        key[i] = (byte)i;
                    }
                    this.Key = key;
                }
            }

        }
        /// <summary>
        /// Rebuilds the AES key from K and a stored per-record key, the counterpart of
        /// MekmCrypt(true); a null key means K alone, and a non-null key needs at least 32 bytes.
        /// With K null, the instance has no key.
        /// </summary>
        public MekmCrypt(byte[] key)
        {
            if (K != null)
            {
                hasKey = true;
                aes.Mode = CipherMode.CBC;
                aes.KeySize = 256;
                aes.BlockSize = 128;
                aes.Padding = PaddingMode.PKCS7;
                if (key == null)
                {
                    aes.Key = K;
                }
                else
                {
                    byte[] newkey = new byte[32];
                    for (int i = 0; i < 32; i++)
                    {
                        newkey[i] = (byte)(K[i] ^ key[i]);
                    }
                    aes.Key = newkey;
                }
                this.Key = null;
            }
        }
        /// <summary>
        /// Works like MekmCrypt(byte[]) but uses intkey in place of K, so it does not need the
        /// static key; intkey needs 32 bytes. A null key generates a random per-record key and
        /// exposes it through Key, as MekmCrypt(true) does.
        /// </summary>
        public MekmCrypt(byte[] key, byte[] intkey)
        {
            hasKey = true;
            aes.Mode = CipherMode.CBC;
            aes.KeySize = 256;
            aes.BlockSize = 128;
            aes.Padding = PaddingMode.PKCS7;
            byte[] newkey = new byte[32];
            if (key == null)
            {
                aes.GenerateKey();
                this.Key = aes.Key;
                for (int i = 0; i < 32; i++)
                {
                    newkey[i] = (byte)(intkey[i] ^ Key[i]);
                }
                aes.Key = newkey;
            }
            else
            {
                for (int i = 0; i < 32; i++)
                {
                    newkey[i] = (byte)(intkey[i] ^ key[i]);
                }
                aes.Key = newkey;
                this.Key = null;
            }
        }
        public void Dispose()
        {
            // After Dispose, aes is null, so the instance cannot be used for any further crypt
            // call.
            if (aes != null) aes.Dispose();
            aes = null;
        }
        #endregion

        #region Crypt
        /// <summary>
        /// With CryptEmpty false, null or "" comes back as "" without encryption; otherwise null is
        /// encrypted as "", which still produces one padding block.
        /// </summary>
        public string Encrypt(string str, bool CryptEmpty = true)
        {
            if (hasKey == false)
            {
                if (IgnorMekmCryptNoKeyException == true) return "";
                throw new MekmCryptNoKeyException();
            }
            if (CryptEmpty == false && string.IsNullOrEmpty(str)) return "";
            // A new random IV on every call makes the same text encrypt differently each time; the
            // IV is prepended so Decrypt can read it back.
            aes.GenerateIV();
            using (ICryptoTransform encryptor = aes.CreateEncryptor())
            {
                byte[] strBytes = Encoding.UTF8.GetBytes(str ?? "");
                byte[] cryptedBytes = encryptor.TransformFinalBlock(strBytes, 0, strBytes.Length);
                // The output holds the 16-byte IV and then the ciphertext; for example "abc" (3
                // bytes) pads to one 16-byte block, giving 32 bytes and 44 Base64 characters.
                byte[] combinedArray = new byte[cryptedBytes.Length + 16];
                Buffer.BlockCopy(aes.IV, 0, combinedArray, 0, 16);
                Buffer.BlockCopy(cryptedBytes, 0, combinedArray, 16, cryptedBytes.Length);
                return Convert.ToBase64String(combinedArray);
            }
        }

        /// <summary>
        /// Verschlüsselt eine Email und prüft vor der Verschlüsselung ob diese einen Wert enthält. Es werden mehrere Emails mit "," oder ";" getrennt unterstützt
        /// </summary>
        /// <param name="str">Email oder Emails</param>
        /// <returns>Die Email oder Emails verschlüsselt</returns>
        public string EncryptEmail(string str)
        {
            // Blank input is returned as it is (null as "") before the key check, so it never
            // throws.
            if (string.IsNullOrWhiteSpace(str)) return str ?? "";
            if (hasKey == false)
            {
                if (IgnorMekmCryptNoKeyException == true) return "";
                throw new MekmCryptNoKeyException();
            }
            StringBuilder strBuilder = new StringBuilder();
            bool isFirstRun = true;
            // Each part split on ',' or ';' is encrypted, and the parts are rejoined with ','
            // only; empty parts stay empty, so "a;;b" becomes E(a),,E(b). Base64 contains neither
            // separator, which lets DecryptEmail split the result again.
            foreach (string mail in str.Split(new char[] { ',', ';' }))
            {
                if(isFirstRun == true)
                {
                    isFirstRun = false;
                }
                else
                {
                    strBuilder.Append(",");
                }
                strBuilder.Append(Encrypt(mail, false));
            }
            return strBuilder.ToString();

        }
        /// <summary>
        /// Byte counterpart of Encrypt(string), with the same IV-plus-ciphertext layout but no
        /// Base64; null input returns null before the key check.
        /// </summary>
        public byte[] Encrypt(byte[] data)
        {
            if (data == null) return null;
            if (hasKey == false)
            {
                if (IgnorMekmCryptNoKeyException == true) return null;
                throw new MekmCryptNoKeyException();
            }
            aes.GenerateIV();
            using (ICryptoTransform encryptor = aes.CreateEncryptor())
            {

                byte[] cryptedBytes = encryptor.TransformFinalBlock(data, 0, data.Length);
                byte[] combinedArray = new byte[cryptedBytes.Length + 16];
                Buffer.BlockCopy(aes.IV, 0, combinedArray, 0, 16);
                Buffer.BlockCopy(cryptedBytes, 0, combinedArray, 16, cryptedBytes.Length);
                return combinedArray;
            }

        }
        /// <summary>
        /// Blank input, including null, is returned unchanged. Any failure, such as invalid Base64,
        /// input shorter than 16 bytes or a padding error from a wrong key, returns the CryptError
        /// translation instead of throwing.
        /// </summary>
        public string Decrypt(string crypt, bool ServiceModeActive = false)
        {
            if (string.IsNullOrWhiteSpace(crypt)) return crypt;
            if (hasKey == false)
            {
                if (IgnorMekmCryptNoKeyException == true) return "";
                throw new MekmCryptNoKeyException();
            }
            try
            {
                byte[] combinedArray = Convert.FromBase64String(crypt);
                byte[] iv = new byte[16];
                Buffer.BlockCopy(combinedArray, 0, iv, 0, 16);
                // The IV taken from the first 16 bytes must be set before CreateDecryptor, which
                // uses the current IV.
                aes.IV = iv;
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                {
                    byte[] cryptedBytes = decryptor.TransformFinalBlock(combinedArray, 16, combinedArray.Length - 16);
                    // Leading and trailing NUL characters are removed from the decoded text.
                    string str = Encoding.UTF8.GetString(cryptedBytes).Trim('\0');
                    // In service mode, any non-blank plaintext is hidden behind the ServiceMode
                    // translation, while blank plaintext is still returned.
                    if(ServiceModeActive == true && string.IsNullOrWhiteSpace(str) == false)
                    {
                        return MekmTranslator.CommonTranslations.ServiceMode;
                    }
                    return str;
                }
            }
            catch
            {
                return MekmTranslator.CommonTranslations.CryptError;
            }
        }
        /// <summary>
        /// Works like Decrypt, but without service mode and without the catch, so Base64, length
        /// and cryptographic errors reach the caller.
        /// </summary>
        public string DecryptWithException(string crypt)
        {
            if (string.IsNullOrWhiteSpace(crypt)) return crypt;
            if (hasKey == false)
            {
                if (IgnorMekmCryptNoKeyException == true) return "";
                throw new MekmCryptNoKeyException();
            }
            byte[] combinedArray = Convert.FromBase64String(crypt);
            byte[] iv = new byte[16];
            Buffer.BlockCopy(combinedArray, 0, iv, 0, 16);
            aes.IV = iv;
            using (ICryptoTransform decryptor = aes.CreateDecryptor())
            {
                byte[] cryptedBytes = decryptor.TransformFinalBlock(combinedArray, 16, combinedArray.Length - 16);
                string str = Encoding.UTF8.GetString(cryptedBytes).Trim('\0');
                return str;
            }

        }

        /// <summary>
        /// Entschlüsselt eine einzelne Email oder mehrere mit "," oder ";" getrennte Email Adressen
        /// </summary>
        /// <param name="str">Email</param>
        /// <returns>Entschlüsselte Email</returns>
        public string DecryptEmail(string str, bool ServiceModeActive)
        {
            if (string.IsNullOrWhiteSpace(str)) return str ?? "";
            StringBuilder strBuilder = new StringBuilder();
            bool isFirstRun = true;
            foreach (string mail in str.Split(new char[] { ',', ';' }))
            {
                if(isFirstRun == true)
                {
                    isFirstRun = false;
                }
                else
                {
                    strBuilder.Append(",");
                }
                // A missing key never throws here: each part becomes the Crypted translation,
                // placed after its separator.
                if (hasKey == false)
                {
                    strBuilder.Append(MekmTranslator.CommonTranslations.Crypted);
                    continue;
                }
                // Service mode never decrypts: each encrypted part gets a number in order of first
                // appearance in the static map, so "X;Y;X" on an empty map gives <<Email
                // 1>>,<<Email 2>>,<<Email 1>> with the translated word. Because every encryption
                // uses a new IV, the same address encrypted twice counts as two entries, and empty
                // parts are numbered as well.
                if (ServiceModeActive == true)
                {
                    int id;
                    if(ServiceModeEmails.TryGetValue(mail, out id) == false)
                    {
                        // Count + 1 is a new number because entries are only added here and are
                        // removed only all at once, by DestroyK.
                        id = ServiceModeEmails.Count + 1;
                        ServiceModeEmails[mail] = id;
                    }
                    strBuilder.Append("<<" + MekmTranslator.CommonTranslations.Email + " " + id.ToString() + ">>");
                }
                else
                {                    
                    // Each part is decrypted on its own, so a bad part gives CryptError only in
                    // its own slot.
                    strBuilder.Append(Decrypt(mail, false));
                }
            }
            return strBuilder.ToString();
        }
        /// <summary>
        /// Byte counterpart of DecryptWithException: the first 16 bytes are the IV, and no error is
        /// caught, including those from short or null input.
        /// </summary>
        public byte[] Decrypt(byte[] crypt)
        {
            if (hasKey == false)
            {
                if (IgnorMekmCryptNoKeyException == true) return null;
                throw new MekmCryptNoKeyException();
            }
            byte[] iv = new byte[16];
            Buffer.BlockCopy(crypt, 0, iv, 0, 16);
            aes.IV = iv;
            using (ICryptoTransform decryptor = aes.CreateDecryptor())
            {
                return decryptor.TransformFinalBlock(crypt, 16, crypt.Length - 16);
            }

        }
        #endregion
    }
}
