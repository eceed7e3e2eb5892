/*
 * Shows a horizontally zoomed and scrolled window onto an image in a double-buffered Panel. Zoom
 * is the percentage of image width spread across the control, and X is the scroll offset in zoomed
 * control pixels. Every property setter invalidates for repaint. OnPaint draws either from the
 * full image or from a copy scaled to 30000 pixels wide, built lazily by SmallImage and dropped
 * when Image changes.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace IxleRia.SolreLin
{
    public class RwXScrollPicture : Panel
    {
        public RwXScrollPicture()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            UpdateStyles();
        }

        private Image image;
        private int x = 0;
        /// <summary>
        /// Holds the image resized to 30000 by image.Height. The Image setter disposes it and sets
        /// it to null, so the next paint rebuilds it from the new image.
        /// </summary>
        private Image smallImage = null;
	    private bool forceHighRes = false;
	    private bool square = false;

	    public bool ForceHighRes 
	    {
		    get {return forceHighRes;}
		    set 
		    {
			    forceHighRes = value;
			    this.Invalidate();
		    }
	    }

	    public bool Square 
	    {
		    get {return square;}
		    set 
		    {
			    square = value;
			    this.Invalidate();
		    }
	    }


        public Image Image
        {
            get { return image; }
            set 
            { 
                image = value;
                this.Invalidate();
                if (smallImage != null) smallImage.Dispose();
                smallImage = null;
            }
        }

        public int X
        {
            get { return x; }
            set
            {
                x = value;
                this.Invalidate();
            }
        }

        private int zoom = 100;

        public int Zoom
        {
            get { return zoom; }
            set 
            { 
                zoom = value;
                this.Invalidate();
            }
        }


        private Image SmallImage
        {
            get
            {
                if (smallImage == null)
                {
                    smallImage = new Bitmap(30000, image.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                    using (Graphics g = Graphics.FromImage(smallImage))
                    {
                        g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Low;
                        g.DrawImage(image,new Rectangle(0,0,30000,image.Height),new Rectangle(0,0,image.Width,image.Height),GraphicsUnit.Pixel);
                    }
                }
                return smallImage;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (image == null)
            {
                return;
            }

            long pixelsToDraw = (long)this.Width * (long)zoom;
            Rectangle rect = this.ClientRectangle;
            // Square mode draws into a square. A wide control gets a left-aligned square of its
            // height; a tall one gets a vertically centred square of its width.
            if (square)
            {
                if (rect.Width > rect.Height)
                {
                    rect = new Rectangle(rect.X, rect.Y, rect.Height, rect.Height);
                }
                else
                {
                    rect = new Rectangle(rect.X, rect.Y + (rect.Height - rect.Width) / 2, rect.Width, rect.Width);
                }
            }

            // Width times zoom sets the path: width 800 at zoom 100 gives 80,000 and uses the
            // cached copy. Width 1000 at zoom 5000 gives 5,000,000 and draws from the full image.
            if (forceHighRes || pixelsToDraw > 3000000L)
            {
                System.Console.WriteLine("draw highres");
                long idx = (long)x * (long)image.Width * (long)100 / (this.Width * zoom);
                e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Low;
                e.Graphics.DrawImage(image, rect, new Rectangle((int)idx, 0, (int)(image.Width * 100L / zoom), image.Height - 1), GraphicsUnit.Pixel);
            }
            else
            {
                System.Console.WriteLine("draw smallImage");
                // The source width is image width * 100 / zoom, and idx maps X to source pixels.
                // With the 30000-wide copy, width 1000, zoom 200 and X 500, idx is 7500 and 15000
                // source pixels are drawn.
                long idx = (long)x * (long)SmallImage.Width * (long)100 / (this.Width * zoom);
                e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Low;
                e.Graphics.DrawImage(SmallImage, rect, new Rectangle((int)idx, 0, (int)(SmallImage.Width * 100L / zoom), SmallImage.Height - 1), GraphicsUnit.Pixel);
            }
        }
    }
}
