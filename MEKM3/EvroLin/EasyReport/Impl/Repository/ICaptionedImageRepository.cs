/*
 * Declares storage for CaptionedImageEntity records, created one at a time and then found or
 * removed together by crash id.
 */
using EvroLin.EasyReport.Impl.Model;
using System;
using System.Collections.Generic;

namespace EvroLin.EasyReport.Impl.Repository
{
    public interface ICaptionedImageRepository
    {
        void Create(CaptionedImageEntity image);
        IEnumerable<CaptionedImageEntity> FindByCrashId(String crashId);

        void RemoveByCrashId(String crashId);
    }
}
