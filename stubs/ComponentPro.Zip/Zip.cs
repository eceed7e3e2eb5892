// Stand-in for ComponentPro.Zip: ComponentPro.Compression.Zip, a zip archive on disk that files
// are added to or extracted from; hands on to System.IO.Compression.ZipArchive.
using System;
using System.IO;
using System.IO.Compression;
using System.Threading.Tasks;

namespace ComponentPro.Compression
{
    public class Zip : IDisposable
    {
        private ZipArchive archive;

        /// <summary>Creates a new, empty archive file at the path (an existing file is replaced).</summary>
        public void Create(string fileName)
        {
            Close();
            archive = new ZipArchive(new FileStream(fileName, FileMode.Create, FileAccess.ReadWrite, FileShare.None), ZipArchiveMode.Create, false);
        }

        /// <summary>Opens an existing archive file for reading.</summary>
        public void Open(string fileName)
        {
            Close();
            archive = new ZipArchive(new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read), ZipArchiveMode.Read, false);
        }

        private ZipArchive Archive => archive ?? throw new InvalidOperationException("No archive is open: call Create or Open first.");

        /// <summary>Adds the first length bytes of data as a file of the given name.</summary>
        public async Task AddFileAsync(byte[] data, int length, string fileName, object userState)
        {
            var entry = Archive.CreateEntry(EntryName(fileName), CompressionLevel.Optimal);
            using (var target = entry.Open())
                await target.WriteAsync(data, 0, length).ConfigureAwait(false);
        }

        /// <summary>Adds the rest of the stream (from its position to its end) as a file of the given name.</summary>
        public async Task AddFileAsync(Stream stream, string fileName, object userState)
        {
            var entry = Archive.CreateEntry(EntryName(fileName), CompressionLevel.Optimal);
            using (var target = entry.Open())
                await stream.CopyToAsync(target).ConfigureAwait(false);
        }

        /// <summary>Every file of the archive, in all folders.</summary>
        public ArchiveItemCollection ListAll()
        {
            var items = new ArchiveItemCollection();
            foreach (var entry in Archive.Entries)
            {
                if (entry.FullName.EndsWith("/"))
                    continue; // a folder entry
                items.Add(new ArchiveItem(entry));
            }
            return items;
        }

        /// <summary>Writes the unpacked content of the item into the stream, at its position.</summary>
        public async Task ExtractFileAsync(ArchiveItem item, Stream destination)
        {
            using (var source = item.Entry.Open())
                await source.CopyToAsync(destination).ConfigureAwait(false);
        }

        public void Close()
        {
            archive?.Dispose();
            archive = null;
        }

        public void Dispose()
        {
            Close();
        }

        private static string EntryName(string fileName)
        {
            return fileName.Replace('\\', '/').TrimStart('/');
        }
    }
}
