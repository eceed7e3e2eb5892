namespace DravoTec.WinForms.Internal.UI
{
    using System.Drawing;

    /// <summary>
    /// Holds one entry's caption, label flag, image index and optional image; Key and Image stay
    /// null until set, and ToString supplies the caption shown for the entry.
    /// </summary>
    public class ImageListItem
    {
        private string key;
        private string text;
        private bool showText;
        private int imageIndex;
        private System.Drawing.Image image;

        /// <summary>
        /// The showLabel argument is the only way to set ShowText, because that setter is private.
        /// </summary>
        public ImageListItem(string text, bool showLabel, int imageIndex)
        {
            this.ImageIndex = imageIndex;
            this.Text = text;
            this.ShowText = showLabel;
        }

        public string Key
        {
            get
            {
                return this.key;
            }
            set
            {
                this.key = value;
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

        public bool ShowText
        {
            get
            {
                return this.showText;
            }
            // Being private, ShowText cannot change after construction.
            private set
            {
                this.showText = value;
            }
        }

        public int ImageIndex
        {
            get
            {
                return this.imageIndex;
            }
            // Only this class and derived classes can change the index after construction.
            protected set
            {
                this.imageIndex = value;
            }
        }

        public Image Image
        {
            get
            {
                return this.image;
            }
            // Image has no constructor argument, so it stays null unless a derived class sets it.
            protected set
            {
                this.image = value;
            }
        }

        /// <summary>
        /// Returns null when Text was given as null.
        /// </summary>
        public override string ToString()
        {
            return this.Text;
        }
    }
}
