/*
 * Pairs an image and caption with the crash ID that groups it in the image repository.
 */
using System.Drawing;

namespace EvroLin.EasyReport.Impl.Model
{
    public struct CaptionedImageEntity
    {
        /** no ID => not in db */
        public Image Image { get; set; }

        public string Caption { get; set; }

        internal string CrashId { get; set; }
    }
}
