/*
 * Holds an image together with its text caption.
 */
using System.Drawing;

namespace EvroLin.EvroLin.Models
{
    public struct CaptionedImage
    {
        public Image Image { get; set; }

        public string Caption { get; set; }
    }
}
