/*
 * Keeps captioned images only in memory, grouped by crash id in a dictionary, so they are gone
 * when the instance is. Create appends to a crash's list, FindByCrashId hands back that list in
 * the order the images were added, and RemoveByCrashId drops the whole group.
 */
using System.Collections.Generic;
using EvroLin.EasyReport.Impl.Model;

namespace EvroLin.EasyReport.Impl.Repository
{
    internal class CaptionedImageRepository : ICaptionedImageRepository
    {
        private readonly Dictionary<string, List<CaptionedImageEntity>> _crashImages = new Dictionary<string, List<CaptionedImageEntity>>();

        public void Create(CaptionedImageEntity image)
        {
            List<CaptionedImageEntity> list;
            // TryGetValue leaves list null for an unknown id; a null CrashId makes the dictionary
            // throw.
            _crashImages.TryGetValue(image.CrashId, out list);

            if (list == null)
            {
                list = new List<CaptionedImageEntity>();
                _crashImages[image.CrashId] = list;
            }

            list.Add(image);
        }

        public IEnumerable<CaptionedImageEntity> FindByCrashId(string crashId)
        {
            List<CaptionedImageEntity> list;
            _crashImages.TryGetValue(crashId, out list);

            if (list == null)
            {
                // An unknown crash yields an empty list rather than null, so callers can enumerate
                // directly.
                return new List<CaptionedImageEntity>();
            }

            // This is the stored list itself, so later Create calls for the same crash show up in
            // it.
            return list;
        }

        public void RemoveByCrashId(string crashId)
        {
            // Removing an id that has no images does nothing.
            _crashImages.Remove(crashId);
        }
    }
}
