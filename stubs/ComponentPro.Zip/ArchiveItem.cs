// Stand-in for ComponentPro.Zip: ComponentPro.Compression.ArchiveItem and ArchiveItemCollection,
// the files of an open archive as ListAll gives them.
using System.Collections.Generic;
using System.IO.Compression;
using System.Linq;

namespace ComponentPro.Compression
{
    public class ArchiveItem
    {
        internal ZipArchiveEntry Entry { get; }

        internal ArchiveItem(ZipArchiveEntry entry)
        {
            Entry = entry;
        }

        /// <summary>File name without its folder.</summary>
        public string Name => Entry.Name;

        /// <summary>Path of the file in the archive.</summary>
        public string FullName => Entry.FullName;

        /// <summary>Unpacked size in bytes.</summary>
        public long Length => Entry.Length;
    }

    public class ArchiveItemCollection : List<ArchiveItem>
    {
        /// <summary>Unpacked size of all items in bytes.</summary>
        public long GetTotalSize()
        {
            return this.Sum(item => item.Length);
        }
    }
}
