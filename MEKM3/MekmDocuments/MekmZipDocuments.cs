using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;

namespace MekmDocuments
{
    /// <summary>
    /// The documents are stored as a zip archive holding the one file. This unpacks them to a
    /// file (into the temporary folder when only a name is given) and opens it on request.
    /// </summary>
    public class MekmZipDocuments
    {
        private readonly SqlConnection Connection;

        public MekmZipDocuments(SqlConnection Connection)
        {
            this.Connection = Connection;
        }

        /// <summary>The content of the file in the archive (the entry of that name, else the first one).</summary>
        public static byte[] UnZipArray(byte[] Zipped, string FileName)
        {
            using (ZipArchive zip = new ZipArchive(new MemoryStream(Zipped), ZipArchiveMode.Read))
            {
                ZipArchiveEntry entry = zip.GetEntry(Path.GetFileName(FileName ?? "")) ?? (zip.Entries.Count > 0 ? zip.Entries[0] : null);
                if (entry == null)
                    return null;
                using (Stream s = entry.Open())
                using (MemoryStream ms = new MemoryStream())
                {
                    s.CopyTo(ms);
                    return ms.ToArray();
                }
            }
        }

        /// <summary>
        /// Unpacks the document to the file. Gives back the path of the file, "" when an existing
        /// file is not to be overwritten, null when the document cannot be unpacked or written.
        /// </summary>
        public string UnZipArray(Control Owner, byte[] Zipped, string FileName, bool Overwrite, bool Open)
        {
            if (Zipped == null)
                return null;
            byte[] content;
            try
            {
                content = UnZipArray(Zipped, FileName);
            }
            catch (InvalidDataException)
            {
                return null;
            }
            if (content == null)
                return null;
            return Save(content, FileName, Overwrite, Open);
        }

        /// <summary>Writes the content to the file and opens it on request (see <see cref="UnZipArray(Control, byte[], string, bool, bool)"/>).</summary>
        public string Save(byte[] Content, string FileName, bool Overwrite, bool Open)
        {
            string path = Path.IsPathRooted(FileName) ? FileName : Path.Combine(Path.GetTempPath(), Path.GetFileName(FileName));
            try
            {
                if (File.Exists(path) && !Overwrite)
                    return "";
                File.WriteAllBytes(path, Content);
            }
            catch (IOException)
            {
                return null;
            }
            catch (UnauthorizedAccessException)
            {
                return null;
            }
            if (Open)
            {
                try
                {
                    Process.Start(path);
                }
                catch (System.ComponentModel.Win32Exception)
                {
                    // No program is registered for this kind of file: the file stays saved.
                }
            }
            return path;
        }
    }
}
