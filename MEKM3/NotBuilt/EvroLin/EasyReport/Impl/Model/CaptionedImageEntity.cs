using System.Drawing;

namespace EvroLin.EasyReport.Impl.Model
{
    /// <summary>
    /// Image with a caption and an id of a crash it belongs to
    /// </summary>
    public struct CaptionedImageEntity
    {
        public Image Image { get; set; }
        public string Caption { get; set; }
        internal string CrashId { get; set; }
    }
}
