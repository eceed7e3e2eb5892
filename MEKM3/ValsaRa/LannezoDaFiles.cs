using System;
using System.IO;
using System.Text.Json;
using ElviLix;
using ICSharpCode.SharpZipLib.Zip;
using MekmDataSetDa;

namespace ValsaRa
{
    /// <summary>
    /// Reads the files an order exchanged with a module (DaFiles): a crypted file is a zip with
    /// one entry of the file's name, protected by the password of the file kind (ident, settime
    /// and init: the fixed init password; the other files: the module's password, which an init
    /// file replaces); its content is JSON. A file that cannot be read gets an error code.
    /// </summary>
    public class LannezoDaFiles : IDisposable
    {
        /// <summary>The error code of a file that could not be read (DaFiles.ErrorCode).</summary>
        public const int ReadError = 1;

        private readonly MekmDa Da;
        private readonly int OrderID;
        private string cryptedPassword;

        /// <param name="Dx">The exchange data of the module (the stored module password comes from its state).</param>
        /// <param name="CryptedPassword">The module's password as stored (encrypted); null: none yet.</param>
        public LannezoDaFiles(MekmDa Da, MekmDx Dx, int OrderID, string CryptedPassword)
        {
            this.Da = Da;
            this.OrderID = OrderID;
            this.cryptedPassword = CryptedPassword;
        }

        /// <summary>The module's password (encrypted) for the files read after this.</summary>
        public void SetCryptesPassword(string CryptedPassword)
        {
            cryptedPassword = CryptedPassword;
        }

        /// <summary>The content of the file.</summary>
        public T GetFile<T>(DataSetDa.DaFilesRow File)
        {
            try
            {
                byte[] data = File.IsDataNull() ? new byte[0] : File.Data;
                if (!File.IsCrypted)
                    return JsonSerializer.Deserialize<T>(data);
                string name = Path.GetFileNameWithoutExtension(File.Filename).ToLower();
                using (MemoryStream zipStream = new MemoryStream(data))
                using (ZipFile zip = new ZipFile(zipStream))
                {
                    zip.Password = Password(name);
                    foreach (ZipEntry entry in zip)
                    {
                        if (!entry.IsFile)
                            continue;
                        if (Path.GetFileNameWithoutExtension(entry.Name).ToLower() != name)
                            throw new InvalidDataException("Wrong file name in the zip of " + File.Filename);
                        using (Stream s = zip.GetInputStream(entry))
                            return JsonSerializer.Deserialize<T>(s);
                    }
                }
                throw new InvalidDataException("No file in the zip of " + File.Filename);
            }
            catch (Exception)
            {
                Da.taDaFiles.SetError(ReadError, OrderID, File.Filenum);
                throw;
            }
        }

        private string Password(string FileName)
        {
            switch (FileName)
            {
                case "ident":
                case "settime":
                case "init":
                    using (MekmCrypt crypt = new MekmCrypt("<fix-password-init>"))
                        return crypt.Decrypt("", false);
                default:
                    using (MekmCrypt crypt = new MekmCrypt("<fix-password-state>"))
                        return crypt.Decrypt(cryptedPassword ?? "", false);
            }
        }

        public void Dispose()
        {
        }
    }
}
