/*
 * Holds one choice for a drop-down image button: the image and text that represent it, and the
 * value reported when it is selected.
 */
using System.Drawing;

namespace SysaVo.WinForms.Internal.UI
{
    public class DropDownButtonOption
    {
        Image image;
        string text;
        object value;

        public Image Image
        {
            get
            {
                return this.image;
            }
            set
            {
                this.image = value;
            }
        }

        public string Text
        {
            get
            {
                return this.text;
            }
            set
            {
                this.text = value;
            }
        }

        /// <summary>
        /// Selection by value compares this with Equals, so an option with a null value matches
        /// only a null lookup.
        /// </summary>
        public object Value
        {
            get
            {
                return this.value;
            }
            set
            {
                this.value = value;
            }
        }
    }
}
