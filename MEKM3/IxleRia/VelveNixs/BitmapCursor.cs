namespace IxleRia.VelveNixs {
    using System.Runtime.InteropServices;
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using System.IO;

    /// <summary>
    /// This class supports the dragging of a bitmap on a TreeView.
    /// </summary>
    public class BitmapCursor : IDisposable {
        /// <summary>
        /// The field order and types follow the Win32 ICONINFO passed to CreateIconIndirect. The
        /// bool marshals as a 4-byte BOOL.
        /// </summary>
        public struct ICONINFO {
            /// <summary>
            /// If true the structure defines an Icon; if false it defines a Cursor
            /// </summary>
            public bool fIcon;
            /// <summary>
            /// The X coordinate of the cursor hotspot
            /// </summary>
            public uint xHotspot;
            /// <summary>
            /// The Y coordinate of the cursor hotspot
            /// </summary>
            public uint yHotspot;
            /// <summary>
            /// The icon bitmask bitmap
            /// </summary>
            public nint hbmMask;
            /// <summary>
            /// The icon color bitmap
            /// </summary>
            public nint hbmColor;
        }

        /// <summary>
        /// Gets the DPI for a window handle.
        /// </summary>
        /// <param name="hWnd">The window handle.</param>
        /// <returns>The DPI value.</returns>
        [DllImport("user32.dll", EntryPoint = "GetDpiForWindow")]
        private static extern int GetDpiForWindow(nint hWnd);

        /// <summary>
        /// Contains the icon information of the default cursor.
        /// </summary>
        ICONINFO iconInfoDefault = new ICONINFO();

        /// <summary>
        /// Contains the default cursor.
        /// </summary>
        Cursor cursorDefault = null;

        /// <summary>
        /// Contains the icon with the No sign.
        /// </summary>
        ICONINFO iconInfoNo = new ICONINFO();

        /// <summary>
        /// The <see cref="Cursor"/> to be when the dragging operation is
        /// temporarily not allowed.
        /// </summary>
        Cursor cursorNo = null;

        /// <summary>
        /// The X scaling factor of this <see cref="Bitmap"/>.
        /// </summary>
        /// <value>Defaults to <b>1.0</b>.</value>
        public static double ScaleX = 1.0;

        /// <summary>
        /// The Y scaling factor of this  <see cref="Bitmap"/>.
        /// </summary>
        public static double ScaleY = 1.0;

        [DllImport("USER32.DLL", EntryPoint = "CreateIconIndirect")]
        public static extern nint CreateIconIndirect(ref ICONINFO iconinfo);

        private nint handleDefaultCursor = IntPtr.Zero;
        private nint handleNoCursor = IntPtr.Zero;

        /// <summary>
        /// Creates the icons from the specified data.
        /// </summary>
        private void Create() {
            // Create the icon based on the current settings.
            handleDefaultCursor = CreateIconIndirect(ref iconInfoDefault);

            // Now create the Cursor.
            cursorDefault = new Cursor(handleDefaultCursor);

            // Create the icon based on the current settings showing the
            // no sign.
            handleNoCursor = CreateIconIndirect(ref iconInfoNo);

            // Now create the Cursor.
            cursorNo = new Cursor(handleNoCursor);
        }

        [DllImport("USER32.DLL", EntryPoint = "DestroyIcon")]
        public static extern bool DestroyIcon(nint hIcon);

        [DllImport("gdi32.dll")]
        private static extern bool DeleteObject(nint hObject);

        public BitmapCursor(Bitmap bmp, Cursor MoveCursor, Cursor NoCursor, Control ctrl) {
            // Both cursors take the move cursor's hotspot, because each bitmap starts with the
            // move cursor drawn at the origin.
            iconInfoDefault.fIcon = false;
            iconInfoDefault.xHotspot = (uint)MoveCursor.HotSpot.X;
            iconInfoDefault.yHotspot = (uint)MoveCursor.HotSpot.Y;
            iconInfoNo.fIcon = false;
            iconInfoNo.xHotspot = (uint)MoveCursor.HotSpot.X;
            iconInfoNo.yHotspot = (uint)MoveCursor.HotSpot.Y;
            Size sz;
            // ScaleX and ScaleY are static, so they apply to every instance. The results are
            // truncated.
            int bmpWidth = (int)(bmp.Width * ScaleX);
            int bmpHeight = (int)(bmp.Height * ScaleY);

            double DPIFactor; // DPI scaling factor.

            int WarningX = 16;
            int WarningY = 24;

            int iDpi = GetDpiForWindow(ctrl.Handle);

            // At 96 DPI, or when the DPI query returns 0, the factor is ScaleX times ScaleY, and
            // the sign stays at 16,24. With both scales at 1.0 the factor is 1.0 and the sign is
            // 16 pixels.
            if (iDpi == 0 || iDpi == 96) {
                DPIFactor = ScaleX * ScaleY;
            } else {    // When DPI is not 100%.
                // 144 DPI gives a factor of 1.5, the sign at 24,32 and a 24 pixel icon. 192 DPI
                // gives 2.0, the sign at 32,40 and a 32 pixel icon.
                DPIFactor = (double)iDpi / 96;
                WarningX = (int)(16 * DPIFactor);
                WarningY = (int)(16 * DPIFactor) + 8;
            }

            // The thresholds sit just below 1.5, 2.0 and 3.0, so those factors pick 24, 32 and 48.
            // Anything below 1.45 keeps 16.
            int IconSize = 16;
            if (DPIFactor >= 2.9)
                IconSize = 48;

            else if (DPIFactor >= 1.9)
                IconSize = 32;

            else if (DPIFactor >= 1.45)
                        IconSize = 24;

            // The height is at least 1.5 times the move cursor's height. A 32x32 move cursor and a
            // 40x20 scaled bitmap give 72x48.
            if (bmpHeight < MoveCursor.Size.Height * 1.5)
                sz = new Size(MoveCursor.Size.Width + bmpWidth, (int)(MoveCursor.Size.Height * 1.5));
            else
                sz = new Size(MoveCursor.Size.Width + bmpWidth, bmpHeight);

            using (Bitmap bmpCursor = new Bitmap(sz.Width, sz.Height, bmp.PixelFormat)) {
                using (Bitmap bmpCursorWithNoSign =
                           new Bitmap(sz.Width, sz.Height, bmp.PixelFormat)) {
                    using (Graphics g = Graphics.FromImage(bmpCursor)) {
                        MoveCursor.Draw(g, new Rectangle(new Point(0, 0), MoveCursor.Size));
                        // The bitmap overlaps the move cursor by 8 pixels and starts halfway down
                        // it, so it sits below and right of the pointer.
                        g.DrawImage(bmp, MoveCursor.Size.Width - 8, MoveCursor.Size.Height / 2,
                                    bmpWidth, bmpHeight);
                    }

                    // This repeats the default drawing so that both cursors match except for the
                    // sign.
                    using (Graphics g = Graphics.FromImage(bmpCursorWithNoSign)) {
                        MoveCursor.Draw(g, new Rectangle(new Point(0, 0), MoveCursor.Size));
                        g.DrawImage(bmp, MoveCursor.Size.Width - 8, MoveCursor.Size.Height / 2,
                                    bmpWidth, bmpHeight);
                        using(Stream s = GetType().Assembly.GetManifestResourceStream(
                                                      "IxleRia.VelveNixs.No.ico")) {
                            // The icon is loaded at IconSize, so the sign follows the display
                            // scaling.
                            g.DrawImage(new Icon(s, IconSize, IconSize).ToBitmap(), WarningX, WarningY, IconSize, IconSize);
                        }
                    }

                    // Fill in bitmap data.
                    iconInfoDefault.hbmMask = bmpCursor.GetHbitmap();
                    iconInfoDefault.hbmColor = bmpCursor.GetHbitmap();
                    iconInfoNo.hbmMask = bmpCursorWithNoSign.GetHbitmap();
                    iconInfoNo.hbmColor = bmpCursorWithNoSign.GetHbitmap();

                    // Create the icons.
                    Create();

                    DeleteObject(iconInfoDefault.hbmMask);
                    DeleteObject(iconInfoDefault.hbmColor);
                    DeleteObject(iconInfoNo.hbmMask);
                    DeleteObject(iconInfoNo.hbmColor);
                }
            }
     }

        ~BitmapCursor() {
            Dispose(false);
        }

        /// <summary>
        /// Both handles are destroyed whatever the value of disposing. Exceptions are swallowed so
        /// the finalizer never throws.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            try {
                if (handleDefaultCursor != IntPtr.Zero)
                    DestroyIcon(handleDefaultCursor);
                if (handleNoCursor != IntPtr.Zero)
                    DestroyIcon(handleNoCursor);
            } catch /* rare but possible exceptions. */ { }
        }

        /// <summary>
        /// Contains the default <see cref="Windows.Forms.Cursor"/>.
        /// </summary>
        public Cursor DefaultCursor {
            get { return cursorDefault; }
        }

        /// <summary>
        /// Contains the disallow <see cref="Windows.Forms.Cursor"/>.
        /// This is the cursor to use when the drag-and-drop operation
        /// temporarily is not allowed.
        /// </summary>
        public Cursor DisallowCursor {
            get { return cursorNo; }
        }

        public void Dispose() {
            // Suppressing finalization stops the finalizer from destroying the same handles again.
            GC.SuppressFinalize(this);
            Dispose(true);
        }
    }
}
