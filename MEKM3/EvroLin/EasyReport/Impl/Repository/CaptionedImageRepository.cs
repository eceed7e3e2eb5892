/*
 * Keeps captioned images in memory, with one list per crash ID. Create appends to that crash's
 * list and makes the list on first use. Lookups return an empty list for unknown IDs, and removal
 * drops a crash's whole group at once.
 */
using System.Collections.Generic;
using EvroLin.EasyReport.Impl.Model;

namespace EvroLin.EasyReport.Impl.Repository
{
    internal class CaptionedImageRepository : ICaptionedImageRepository
    {
        private readonly Dictionary<string, List<CaptionedImageEntity>> _crashImages =
            new Dictionary<string, List<CaptionedImageEntity>>();

        public void Create(CaptionedImageEntity image)
        {
            // On a miss TryGetValue leaves value null, which the next check turns into a new list;
            // a null CrashId makes the Dictionary throw ArgumentNullException.
            _crashImages.TryGetValue(image.CrashId, out var value);
            if (value == null)
            {
                value = new List<CaptionedImageEntity>();
                _crashImages[image.CrashId] = value;
            }

            value.Add(image);
        }

        public IEnumerable<CaptionedImageEntity> FindByCrashId(string crashId)
        {
            _crashImages.TryGetValue(crashId, out var value);
            // A known ID returns the stored list itself, not a copy.
            return value ?? new List<CaptionedImageEntity>();
        }

        public void RemoveByCrashId(string crashId)
        {
            // Removing an ID that was never added does nothing.
            _crashImages.Remove(crashId);
        }
    }
}
