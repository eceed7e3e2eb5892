/*
 * Builds four Windows drag cursors from one drag image. The system cursor is scaled by the RwDpi
 * factors, and the image is attached to its right and below it. One variant is plain, and the
 * other three carry the embedded No, Link and Copy badges. The constructor composes each picture
 * into a GDI+ bitmap and turns it into HBITMAPs. Create then builds icon handles from those
 * HBITMAPs and wraps each handle in a Windows Forms Cursor, after which the constructor deletes
 * the HBITMAPs. The icon handles stay in fields until Dispose or the finalizer destroys them.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.IO;
using System.Reflection;

namespace IxleRia.RwTreeViews
{
    public class BitmapCursorEx : IDisposable
    {

        public static double ScaleX = 1.0;
        public static double ScaleY = 1.0;

        /// <summary>
        /// Mirrors the Win32 ICONINFO layout field by field in sequential order, because
        /// CreateIconIndirect reads it by reference. fIcon false makes the result a cursor whose
        /// click point is xHotspot/yHotspot.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct ICONINFO
        {
            public bool fIcon;
            public uint xHotspot;
            public uint yHotspot;
            public IntPtr hbmMask;
            public IntPtr hbmColor;
        };

        [DllImport("user32.dll", EntryPoint = "GetDpiForWindow")]
        private static extern int GetDpiForWindow(IntPtr hWnd);

        [DllImport("USER32.DLL")]
        public static extern IntPtr CreateIconIndirect(ref ICONINFO iconinfo);

        [DllImport("USER32.DLL")]
        public static extern bool DestroyIcon(IntPtr hIcon);

        [DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// Must run only after all four ICONINFO structs hold their bitmaps. CreateIconIndirect
        /// copies those bitmaps into the new icon, which is why the constructor can delete its
        /// HBITMAPs right after this call. Each handle is kept in its field so Dispose can destroy
        /// it.
        /// </summary>
        private void Create()
        {
            this.handleDefaultCursor = CreateIconIndirect(ref this.iconInfoDefault);
            this.cursorDefault = new System.Windows.Forms.Cursor(this.handleDefaultCursor);

            this.handleNoCursor = CreateIconIndirect(ref this.iconInfoNo);
            this.cursorNo = new System.Windows.Forms.Cursor(this.handleNoCursor);

            this.handleLinkCursor = CreateIconIndirect(ref this.iconInfoLink);
            this.cursorLink = new System.Windows.Forms.Cursor(this.handleLinkCursor);

            this.handleCopyCursor = CreateIconIndirect(ref this.iconInfoCopy);
            this.cursorCopy = new System.Windows.Forms.Cursor(this.handleCopyCursor);
        }

        /// <summary>
        /// Each of the four cursor variants keeps three pieces: the ICONINFO passed to
        /// CreateIconIndirect, the Cursor wrapper handed out by a property, and the raw icon handle
        /// that Dispose destroys. A zero handle means there is nothing to destroy.
        /// </summary>
        private ICONINFO iconInfoDefault;
        private System.Windows.Forms.Cursor cursorDefault;
        private IntPtr handleDefaultCursor = IntPtr.Zero;

        private ICONINFO iconInfoNo;
        private System.Windows.Forms.Cursor cursorNo;
        private IntPtr handleNoCursor = IntPtr.Zero;

        private ICONINFO iconInfoLink;
        private System.Windows.Forms.Cursor cursorLink;
        private IntPtr handleLinkCursor = IntPtr.Zero;

        private ICONINFO iconInfoCopy;
        private System.Windows.Forms.Cursor cursorCopy;
        private IntPtr handleCopyCursor = IntPtr.Zero;

        /// <summary>
        /// bmp is the drag image and MoveCursor is the pointer drawn at the top left of every
        /// variant. All four variants take MoveCursor's unscaled hotspot.
        /// </summary>
        public BitmapCursorEx(Bitmap bmp, Cursor MoveCursor, Control ctrl)
        {
            this.iconInfoDefault = new ICONINFO();
            this.iconInfoDefault.fIcon = false;
            this.iconInfoDefault.xHotspot = (uint)MoveCursor.HotSpot.X;
            this.iconInfoDefault.yHotspot = (uint)MoveCursor.HotSpot.Y;

            this.iconInfoNo = new ICONINFO();
            this.iconInfoNo.fIcon = false;
            this.iconInfoNo.xHotspot = (uint)MoveCursor.HotSpot.X;
            this.iconInfoNo.yHotspot = (uint)MoveCursor.HotSpot.Y;

            this.iconInfoLink = new ICONINFO();
            this.iconInfoLink.fIcon = false;
            this.iconInfoLink.xHotspot = (uint)MoveCursor.HotSpot.X;
            this.iconInfoLink.yHotspot = (uint)MoveCursor.HotSpot.Y;

            this.iconInfoCopy = new ICONINFO();
            this.iconInfoCopy.fIcon = false;
            this.iconInfoCopy.xHotspot = (uint)MoveCursor.HotSpot.X;
            this.iconInfoCopy.yHotspot = (uint)MoveCursor.HotSpot.Y;
            
            Size s;

            int bmpWidth = bmp.Width;
            int bmpHeight = bmp.Height;

            
            int x = 16;
            int y = 16 + 8;
            
            // The product of both factors picks the badge size below. It is 1.0 at 100 % and 2.25
            // at 150 % on both axes.
            float ScaleXY = RwDpi.ScaleX * RwDpi.ScaleY;

            // x and y place the status badge 16 pixels right and 16 pixels down, scaled, plus 8
            // pixels down. At ScaleX = ScaleY = 1.5 that gives x = 24 and y = 24 + 8 = 32. The
            // extra 8 is added after scaling, so it stays 8 pixels at every factor.
            x = (int)((float)x * RwDpi.ScaleX);
            y = (int)(16f * RwDpi.ScaleY) + 8;


            // ssm is the system cursor's size after scaling; a 32×32 cursor at factor 1.5 becomes
            // 48×48. The drag image is positioned relative to this scaled size.
            Size ssm = new Size((int)((float)MoveCursor.Size.Width * RwDpi.ScaleX), (int)((float)MoveCursor.Size.Height * RwDpi.ScaleY));
            
            // Maps the area factor to a standard icon size so that intermediate DPI values still
            // get a fitting badge. 1.25×1.25 = 1.5625 gives 24, 1.5×1.5 = 2.25 gives 32, 1.75×1.75
            // ≈ 3.06 gives 48, and anything under 1.45 stays at 16.
            int size_img = 16;
            if (ScaleXY >= 2.9)
            {
                size_img = 48;
            }
            else if (ScaleXY >= 1.9)
            {
                size_img = 32;
            }
            else if (ScaleXY >= 1.45)
            {
                size_img = 24;
            }
            // Canvas width is the unscaled cursor width plus the image width. Canvas height is the
            // image height, but never less than 1.5 cursor heights. Example: a 32×32 cursor with a
            // 200×40 image gives 232×48, and with a 200×100 image gives 232×100.
            if (bmpHeight < MoveCursor.Size.Height * 1.5)
            {
                // Cursor ist etwas höher als MoveCursor weil der Prohibited icon im Drag&Drop etwas unterhalb der Cursormitte erscheinen soll
                s = new Size(MoveCursor.Size.Width + bmpWidth, (int)(MoveCursor.Size.Height * 1.5));
            }
            else
            {
                s = new Size(MoveCursor.Size.Width + bmpWidth, bmpHeight);
            }

            // The cursor is first rendered at its native size into msrc, then resampled with
            // high-quality bicubic settings into mdest at the scaled size ssm.
            using (Bitmap msrc = new Bitmap(MoveCursor.Size.Width, MoveCursor.Size.Height))
            {
                using (Bitmap mdest = new Bitmap(ssm.Width, ssm.Height))
                {
                    using (Graphics g = Graphics.FromImage(msrc))
                    {
                        MoveCursor.Draw(g, new Rectangle(new Point(0, 0), MoveCursor.Size));
                    }

                    using (Graphics graphics = Graphics.FromImage(mdest))
                    {
                        // High quality settings
                        graphics.CompositingQuality = CompositingQuality.HighQuality;
                        graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                        graphics.SmoothingMode = SmoothingMode.HighQuality;
                        graphics.DrawImage(msrc, 0, 0, mdest.Width, mdest.Height);
                            
                    }
                    
                    // Four canvases of size s, all in the drag image's pixel format: image is the
                    // plain variant, and image1 to image3 receive the No, Link and Copy badges.
                    // Each canvas gets the scaled cursor at the origin and the drag image at
                    // (ssm.Width − 8, ssm.Height / 2). The image therefore overlaps the cursor's
                    // right 8 pixels and starts halfway down it.
                    using (Bitmap image = new Bitmap(s.Width, s.Height, bmp.PixelFormat))
                    {
                        using (Bitmap image1 = new Bitmap(s.Width, s.Height, bmp.PixelFormat))
                        {
                            using (Bitmap image2 = new Bitmap(s.Width, s.Height, bmp.PixelFormat))
                            {
                                using (Bitmap image3 = new Bitmap(s.Width, s.Height, bmp.PixelFormat))
                                {
                                    using (Graphics graphics = Graphics.FromImage(image))
                                    {
                                        graphics.DrawImage(mdest, 0, 0);
                                        graphics.DrawImage(bmp, ssm.Width - 8, ssm.Height / 2, bmpWidth, bmpHeight);
                                    }

                                    // Hier bei DPI-Werten mit Zwischenwert immer noch die richtige Icongröße auswählen
                                    using (Graphics graphics = Graphics.FromImage(image1))
                                    {
                                        graphics.DrawImage(mdest, 0, 0);
                                        graphics.DrawImage(bmp, ssm.Width - 8, ssm.Height / 2, bmpWidth, bmpHeight);

                                        // The badge comes from an embedded .ico resource. The Icon
                                        // constructor is asked for its size_img image, which is
                                        // then drawn as a size_img square at (x, y).
                                        using (Stream manifestResourceStream = this.GetType().Assembly.GetManifestResourceStream("IxleRia.RwTreeViews.No.ico"))
                                        {
                                            graphics.DrawImage(new Icon(manifestResourceStream, size_img, size_img).ToBitmap(), x, y, size_img, size_img);
                                        }
                                    }


                                    using (Graphics graphics = Graphics.FromImage(image2))
                                    {
                                        graphics.DrawImage(mdest, 0, 0);
                                        // Hier bei DPI-Werten mit Zwischenwert immer noch die richtige Icongröße auswählen
                                        graphics.DrawImage(bmp, ssm.Width - 8, ssm.Height / 2, bmpWidth, bmpHeight);

                                        using (Stream manifestResourceStream = GetType().Assembly.GetManifestResourceStream("IxleRia.RwTreeViews.Link.ico"))
                                        {
                                            graphics.DrawImage(new Icon(manifestResourceStream, size_img, size_img).ToBitmap(), x, y, size_img, size_img);
                                        }
                                    }

                                    using (Graphics graphics = Graphics.FromImage(image3))
                                    {
                                        graphics.DrawImage(mdest, 0, 0);
                                        // Hier bei DPI-Werten mit Zwischenwert immer noch die richtige Icongröße auswählen
                                        graphics.DrawImage(bmp, ssm.Width - 8, ssm.Height / 2, bmpWidth, bmpHeight);

                                        using (Stream manifestResourceStream = GetType().Assembly.GetManifestResourceStream("IxleRia.RwTreeViews.Copy.ico"))
                                        {
                                            graphics.DrawImage(new Icon(manifestResourceStream, size_img, size_img).ToBitmap(), x, y, size_img, size_img);
                                        }
                                    }

                                    // GetHbitmap creates a new GDI bitmap on each call, so every
                                    // variant gets two separate handles, eight in total.
                                    this.iconInfoDefault.hbmMask = image.GetHbitmap();
                                    this.iconInfoDefault.hbmColor = image.GetHbitmap();

                                    this.iconInfoNo.hbmMask = image1.GetHbitmap();
                                    this.iconInfoNo.hbmColor = image1.GetHbitmap();

                                    this.iconInfoLink.hbmMask = image2.GetHbitmap();
                                    this.iconInfoLink.hbmColor = image2.GetHbitmap();

                                    this.iconInfoCopy.hbmMask = image3.GetHbitmap();
                                    this.iconInfoCopy.hbmColor = image3.GetHbitmap();

                                    this.Create();

                                    // The eight HBITMAPs are released here because the cursors
                                    // built by Create hold their own copies. Keeping them would
                                    // leave eight GDI objects behind for every cursor set built.
                                    DeleteObject(this.iconInfoDefault.hbmMask);
                                    DeleteObject(this.iconInfoDefault.hbmColor);
                                    DeleteObject(this.iconInfoNo.hbmMask);
                                    DeleteObject(this.iconInfoNo.hbmColor);
                                    DeleteObject(this.iconInfoLink.hbmMask);
                                    DeleteObject(this.iconInfoLink.hbmColor);
                                    DeleteObject(this.iconInfoCopy.hbmMask);
                                    DeleteObject(this.iconInfoCopy.hbmColor);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Finalizer
        /// </summary>
        ~BitmapCursorEx()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// The explicit and finalizer paths do the same work: destroy each icon handle that is not
        /// zero, and swallow any exception. The Cursor wrappers are not disposed here, and they
        /// wrap destroyed handles once this has run.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            try
            {
                if (this.handleDefaultCursor != IntPtr.Zero)
                {
                    DestroyIcon(this.handleDefaultCursor);
                }
                if (this.handleNoCursor != IntPtr.Zero)
                {
                    DestroyIcon(this.handleNoCursor);
                }
                if (this.handleLinkCursor != IntPtr.Zero)
                {
                    DestroyIcon(this.handleLinkCursor);
                }
                if (this.handleCopyCursor != IntPtr.Zero)
                {
                    DestroyIcon(this.handleCopyCursor);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Plain variant without a badge; RwTreeViewEx shows it for move effects.
        /// </summary>
        public System.Windows.Forms.Cursor DefaultCursor
        {
            get
            {
                return this.cursorDefault;
            }
        }

        /// <summary>
        /// Variant with the No badge; RwTreeViewEx shows it when the target refuses the drop.
        /// </summary>
        public System.Windows.Forms.Cursor DisallowCursor
        {
            get
            {
                return this.cursorNo;
            }
        }

        /// <summary>
        /// Variant with the Link badge, shown for link effects.
        /// </summary>
        public System.Windows.Forms.Cursor LinkCursor
        {
            get
            {
                return this.cursorLink;
            }
        }

        /// <summary>
        /// Variant with the Copy badge, shown for copy effects.
        /// </summary>
        public System.Windows.Forms.Cursor CopyCursor
        {
            get
            {
                return this.cursorCopy;
            }
        }

        /// <summary>
        /// Suppresses finalization before releasing the handles, so this call destroys them and the
        /// finalizer does not run for this instance.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
            this.Dispose(true);
        }
    }

}
