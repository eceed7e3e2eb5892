/*
 * Encrypts and decrypts strings, byte arrays and comma- or semicolon-separated email lists with
 * AES-256 in CBC mode with PKCS7 padding. An instance gets its key from a salted password hash,
 * from the shared static key K, from K XORed with a per-record part, or from a caller-supplied
 * base key XORed with such a part. Every encryption draws a fresh IV and stores it as the first 16
 * bytes of the output, and the decrypt methods read it back from there. DestroyK wipes K and the
 * shared service-mode email numbering, after which K-based instances have no key.
 */
using LannezoTranslator;
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using System.Runtime.CompilerServices;

namespace ElviLix
{
    internal class LannezoCrypt : IDisposable
    {

        /// <summary>
        /// Overwrites the 32 bytes of the shared key before dropping the reference, then clears the
        /// email numbering, so service-mode placeholders restart from 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        public static void DestroyK()
        {
            if (K != null)
                for (int i = 0; i < 32; ++i)
                    K[i] = 0;
            K = null;

            ServiceModeEmails.Clear();
        }
        /// <summary>
        /// When set, calls without a key return "" or null instead of throwing
        /// LannezoCryptNoKeyException.
        /// </summary>
        public static bool IgnorLannezoCryptNoKeyException = false;
        /// <summary>
        /// Shared 32-byte key used by the bool and single-array constructors; it is null until
        /// assigned elsewhere.
        /// </summary>
        public static byte[] K = null;
        Aes aes = Aes.Create();
        /// <summary>
        /// The random per-record key part when this instance generated one, otherwise null; the
        /// caller must keep it to build a matching instance later.
        /// </summary>
        public byte[] Key = null;
        /// <summary>
        /// Stays false when no key source was available, which sends every encrypt and decrypt call
        /// down its no-key path.
        /// </summary>
        bool hasKey = false;
        /// <summary>
        /// Maps each raw encrypted email string to a number assigned in first-seen order, starting
        /// at 1.
        /// </summary>
        public static Dictionary<string,int> ServiceModeEmails = new Dictionary<string, int>();
        public LannezoCrypt(string password)
        {
            using (SHA256 sha256 = SHA256.Create())
            {
                // Hashes the password between fixed prefix and suffix text; this local Key hides
                // the field, so the public Key field stays null for password instances.
                byte[] Key = sha256.ComputeHash(Encoding.UTF8.GetBytes("84/893&gjedwi&kfe" + password + "jUd+weu873fh2>0_T7;"));
                // Four rounds, each XORing byte i (0 to 3) with 85 and rehashing all 32 bytes, so
                // the result still fits the 256-bit key size.
                for (byte i = 0; i < 4; ++i)
                {
                    Key[i] ^= 85;
                    Key = sha256.ComputeHash(Key);
                }
                hasKey = true;
                aes.Mode = CipherMode.CBC;
                aes.KeySize = 256;
                aes.BlockSize = 128;
                aes.Padding = PaddingMode.PKCS7;
                aes.Key = Key;
            }
        }
        /// <summary>
        /// Returns a fresh random 32-byte key and keeps nothing in this class.
        /// </summary>
        public static byte[] CreateKey()
        {
            using (Aes aes = Aes.Create())
            {
                aes.Mode = CipherMode.CBC;
                aes.KeySize = 256;
                aes.BlockSize = 128;
                aes.Padding = PaddingMode.PKCS7;
                aes.GenerateKey();
                return aes.Key;
            }
        }

        public LannezoCrypt(bool autoCreateUserKey)
        {
            // Without K the instance keeps hasKey false, unless the ignore flag is set.
            if (LannezoCrypt.K != null)
            {
                hasKey = true;
                aes.Mode = CipherMode.CBC;
                aes.KeySize = 256;
                aes.BlockSize = 128;
                aes.Padding = PaddingMode.PKCS7;

                // Generates a random part, exposes it in Key, and encrypts with K XOR Key; for
                // example K[0]=0x0F and Key[0]=0xF0 give 0xFF. Passing that Key later to
                // LannezoCrypt(byte[]) rebuilds the same AES key.
                if (autoCreateUserKey)
                {
                    aes.GenerateKey();
                    Key = aes.Key;
                    byte[] key = new byte[32];
                    for (int i = 0; i < 32; ++i)
                        key[i] = (byte)(LannezoCrypt.K[i] ^ Key[i]);
                    aes.Key = key;
                }
                else
                {
                    Key = null;
                    aes.Key = LannezoCrypt.K;
                }
            }
            else if (LannezoCrypt.IgnorLannezoCryptNoKeyException)
            {
                byte[] key = new byte[32];
                for (int i = 0; i < 32; ++i)
                    key[i] = (byte)(i);

                Key = key;
            }
        }

        /// <summary>
        /// Rebuilds an AES key from K and a stored 32-byte part, or uses K itself when key is null;
        /// nothing is set up while K is null.
        /// </summary>
        public LannezoCrypt(byte[] key)
        {
            if (LannezoCrypt.K != null)
            {
                hasKey = true;
                aes.Mode = CipherMode.CBC;
                aes.KeySize = 256;
                aes.BlockSize = 128;
                aes.Padding = PaddingMode.PKCS7;
                if (key == null)
                    aes.Key = LannezoCrypt.K;
                else
                {
                    byte[] nkey = new byte[32];
                    for (int i = 0; i < 32; ++i)
                        nkey[i] = (byte)(LannezoCrypt.K[i] ^ key[i]);
                    aes.Key = nkey;
                }
                Key = null;
            }
        }
        /// <summary>
        /// Works without K: intkey plays the role of the shared key. A null key generates a new
        /// random part exposed in Key, and a given key reproduces K-free encryption made with the
        /// same intkey.
        /// </summary>
        public LannezoCrypt(byte[] key, byte[] intkey)
        {
            hasKey = true;
            aes.Mode = CipherMode.CBC;
            aes.KeySize = 256;
            aes.BlockSize = 128;
            aes.Padding = PaddingMode.PKCS7;
            byte[] nkey = new byte[32];
            if (key == null)
            {
                aes.GenerateKey();
                Key = aes.Key;
                for (int i = 0; i < 32; ++i)
                    nkey[i] = (byte)(intkey[i] ^ Key[i]);
                aes.Key = nkey;
            }
            else
            {
                for (int i = 0; i < 32; ++i)
                    nkey[i] = (byte)(intkey[i] ^ key[i]);
                aes.Key = nkey;
                Key = null;
            }
        }
        public void Dispose()
        {
            aes?.Dispose();
            aes = null;
        }
        /// <summary>
        /// Output is Base64 of the 16-byte IV followed by the ciphertext; "abc" pads to one 16-byte
        /// block, giving 32 bytes and 44 Base64 characters. With CryptEmpty false, null or empty
        /// input returns "" unencrypted; otherwise null is encrypted as "".
        /// </summary>
        public string Encrypt(string str, bool CryptEmpty = true)
        {
            if (!hasKey)
            {
                if (IgnorLannezoCryptNoKeyException)
                    return "";
                throw new LannezoCryptNoKeyException();
            }
            if (!CryptEmpty && string.IsNullOrEmpty(str))
                return "";
            // A new random IV on each call makes equal plaintexts encrypt differently, which is
            // why the IV must travel with the data.
            aes.GenerateIV();
            using (ICryptoTransform trans = aes.CreateEncryptor())
            {
                byte[] data = Encoding.UTF8.GetBytes(str ?? "");
                byte[] encryptedData = trans.TransformFinalBlock(data, 0, data.Length);
                byte[] outputData = new byte[encryptedData.Length + 16];
                Buffer.BlockCopy(aes.IV, 0, outputData, 0, 16);
                Buffer.BlockCopy(encryptedData, 0, outputData, 16, encryptedData.Length);
                return Convert.ToBase64String(outputData);
            }
        }

        /// <summary>
        /// Encrypts each part separately and joins the results with ",", so "a;b" yields two Base64
        /// values separated by a comma; parts are not trimmed and empty parts stay empty. Blank
        /// input comes back unchanged.
        /// </summary>
        public string EncryptEmail(string str)
        {
            if (string.IsNullOrWhiteSpace(str))
                return str ?? "";
            if (!hasKey)
            {
                if (IgnorLannezoCryptNoKeyException)
                    return "";
                throw new LannezoCryptNoKeyException();
            }            
            StringBuilder sb = new StringBuilder();
            bool first = true;
            foreach (string st in str.Split(new char[] { ',', ';' }))
            {
                if (first)
                    first = false;
                else
                    sb.Append(",");
                sb.Append(Encrypt(st , false));
            }
            return sb.ToString();
        }
        /// <summary>
        /// Same layout as the string overload but returns raw bytes; null input returns null before
        /// the key check.
        /// </summary>
        public byte[] Encrypt(byte[] data)
        {
            if (data == null)
                return null;
            if (!hasKey)
            {
                if (IgnorLannezoCryptNoKeyException)
                    return null;
                throw new LannezoCryptNoKeyException();
            }
            aes.GenerateIV();
            using (ICryptoTransform trans = aes.CreateEncryptor())
            {
                byte[] encryptedData = trans.TransformFinalBlock(data, 0, data.Length);
                byte[] outputData = new byte[encryptedData.Length + 16];
                Buffer.BlockCopy(aes.IV, 0, outputData, 0, 16);
                Buffer.BlockCopy(encryptedData, 0, outputData, 16, encryptedData.Length);
                return outputData;
            }
        }
        /// <summary>
        /// Any failure, such as bad Base64, fewer than 16 bytes or a wrong key breaking the
        /// padding, returns the CryptError text instead of throwing. In service mode a non-blank
        /// result is replaced by placeholder text, so the caller sees only that a value exists.
        /// </summary>
        public string Decrypt(string crypt, bool ServiceModeActive = false)
        {
            if (string.IsNullOrWhiteSpace(crypt))
            {
                return crypt;
            }
            if (!hasKey)
            {
                if (IgnorLannezoCryptNoKeyException)
                    return "";
                throw new LannezoCryptNoKeyException();
            }
            try
            {
                byte[] intdata = Convert.FromBase64String(crypt);
                byte[] iv2 = new byte[16];
                Buffer.BlockCopy(intdata, 0, iv2, 0, 16);
                aes.IV = iv2;
                using (ICryptoTransform trans = aes.CreateDecryptor())
                {
                    byte[] data = trans.TransformFinalBlock(intdata, 16, intdata.Length - 16);
                    // Trailing and leading NUL characters are stripped from the decoded text.
                    string ret = Encoding.UTF8.GetString(data).Trim('\0');
                    if (ServiceModeActive && !string.IsNullOrWhiteSpace(ret))
                        return CommonTranslations.ServiceMode;
                    else
                        return ret;
                }
            }

            catch
            {
                return CommonTranslations.CryptError;
            }
        }

        /// <summary>
        /// Same as Decrypt without the catch or service mode: format and key errors propagate to
        /// the caller.
        /// </summary>
        public string DecryptWithException(string crypt)
        {
            if (string.IsNullOrWhiteSpace(crypt))
                return crypt;
            if (!hasKey)
            {
                if (IgnorLannezoCryptNoKeyException)
                    return "";
                throw new LannezoCryptNoKeyException();
            }
            byte[] intdata = Convert.FromBase64String(crypt);
            byte[] iv2 = new byte[16];
            Buffer.BlockCopy(intdata, 0, iv2, 0, 16);
            aes.IV = iv2;
            using (ICryptoTransform trans = aes.CreateDecryptor())
            {
                byte[] data = trans.TransformFinalBlock(intdata, 16, intdata.Length - 16);
                return Encoding.UTF8.GetString(data).Trim('\0');
            }
        }

        /// <summary>
        /// Splits like EncryptEmail and rejoins with ","; without a key each part shows the Crypted
        /// text instead of throwing. In service mode nothing is decrypted and each distinct
        /// ciphertext gets a numbered placeholder; since encryption uses random IVs, the same
        /// address encrypted twice gets two numbers.
        /// </summary>
        public string DecryptEmail(string str , bool ServiceModeActive)
        {
            if (string.IsNullOrWhiteSpace(str))
                return str??"";

            StringBuilder sb = new StringBuilder();
            bool first = true;

            foreach (string st in str.Split(new char[] { ',', ';' }))
            {
                if (first)
                    first = false;
                else
                    sb.Append(",");
                if (!hasKey)
                    sb.Append(CommonTranslations.Crypted);
                else if (ServiceModeActive)
                {
                    int i = 0;
                    if (!ServiceModeEmails.TryGetValue(st, out i))
                    {
                        // Count+1 gives 1 for the first entry; entries are removed only by
                        // DestroyK, so numbers stay unique until then.
                        i = ServiceModeEmails.Count + 1;
                        ServiceModeEmails[st]=i;
                    }
                    sb.Append("<<" + CommonTranslations.Email+" " + i.ToString() + ">>");
                }
                else
                    sb.Append(Decrypt(st , false));
            }
            return sb.ToString();
        }

        /// <summary>
        /// No null check or catch: crypt must hold at least the 16 IV bytes, and padding errors
        /// from a wrong key propagate.
        /// </summary>
        public byte[] Decrypt(byte[] crypt)
        {
            if (!hasKey)
            {
                if (IgnorLannezoCryptNoKeyException)
                    return null;
                throw new LannezoCryptNoKeyException();
            }

            byte[] iv2 = new byte[16];
            Buffer.BlockCopy(crypt, 0, iv2, 0, 16);
            aes.IV = iv2;
            using (ICryptoTransform trans = aes.CreateDecryptor())
            {
                byte[] data = trans.TransformFinalBlock(crypt, 16, crypt.Length - 16);
                return data;
            }
        }
    }

    internal class LannezoCryptNoKeyException : Exception
    {
        /// <summary>
        /// Writes the exception name to the console when it is constructed.
        /// </summary>
        public LannezoCryptNoKeyException()
        {
            Console.WriteLine("LannezoCryptNoKeyException");
        }

        public LannezoCryptNoKeyException(string message)
            : base(message) // invokes base class Exception constructor
        {
        }
    }

}
