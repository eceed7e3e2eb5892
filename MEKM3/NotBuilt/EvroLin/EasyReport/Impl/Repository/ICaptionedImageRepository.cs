using System.Collections.Generic;
using EvroLin.EasyReport.Impl.Model;

namespace EvroLin.EasyReport.Impl.Repository
{
    /// <summary>
    /// Method bodies don't contain any logic to make repository implementations thin and dumb
    /// </summary>
    public interface ICaptionedImageRepository
    {
        void Create(CaptionedImageEntity image);

        /// <summary>
        /// Returns images for a specific crash. Order is by creation time ascending (oldest first).
        /// </summary>
        IEnumerable<CaptionedImageEntity> FindByCrashId(string crashId);

        void RemoveByCrashId(string crashId);
    }
}
