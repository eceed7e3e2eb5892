/*
 * Builds two drag cursors from a bitmap: each shows the move cursor with the bitmap drawn beside
 * it, and the second also carries an overlay icon loaded from an embedded resource. The
 * constructor sizes the canvas from DPI and the move cursor, paints both bitmaps, turns them into
 * native icon handles through Create, and then frees the temporary GDI bitmaps. The resulting
 * cursors are exposed through DefaultCursor and DisallowCursor and stay valid until Dispose or the
 * finalizer destroys the icon handles.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;

namespace MEKM3
{
	public class BitmapCursor : System.IDisposable
	{
		[DllImport("user32.dll")]
		private static extern int GetDpiForWindow(IntPtr hWnd);

		/// <summary>
		/// Matches the Win32 ICONINFO layout; fIcon false makes CreateIconIndirect build a cursor
		/// that honours the hotspot fields.
		/// </summary>
		public struct ICONINFO
		{
			public bool fIcon;
			public uint xHotspot;
			public uint yHotspot;
			public IntPtr hbmMask;
			public IntPtr hbmColor;
		}

		ICONINFO iconInfoDefault = new ICONINFO();
		Cursor cursorDefault;
		ICONINFO iconInfoNo = new ICONINFO();
		Cursor cursorNo;

		[DllImport("USER32.DLL")]
		public static extern IntPtr CreateIconIndirect(ref ICONINFO icon);

		[DllImport("USER32.DLL")]
		public static extern bool DestroyIcon(IntPtr hIcon);

		[DllImport("gdi32.dll")]
		private static extern bool DeleteObject(IntPtr hObject);

		/// <summary>
		/// Needs hbmMask and hbmColor filled in first; each Cursor wraps the native handle kept in
		/// the matching field so Dispose can destroy it later.
		/// </summary>
		void Create()
		{
			handleDefaultCursor = CreateIconIndirect(ref iconInfoDefault);
			cursorDefault = new Cursor(handleDefaultCursor);
			handleNoCursor = CreateIconIndirect(ref iconInfoNo);
			cursorNo = new Cursor(handleNoCursor);
		}

		IntPtr handleDefaultCursor = IntPtr.Zero;
		IntPtr handleNoCursor = IntPtr.Zero;

		public BitmapCursor(Bitmap bmp, Cursor MoveCursor, Cursor NoCursor, Control ctrl)
		{
			this.iconInfoDefault.fIcon = false;

			this.iconInfoDefault.xHotspot = (uint)MoveCursor.HotSpot.X;
			this.iconInfoDefault.yHotspot = (uint)MoveCursor.HotSpot.Y;

			this.iconInfoNo.fIcon = false;
			this.iconInfoNo.xHotspot = (uint)MoveCursor.HotSpot.X;
			this.iconInfoNo.yHotspot = (uint)MoveCursor.HotSpot.Y;

			Size CursorSize;
			int BitmapWidth = (int)(bmp.Width * IxleRia.RwTreeViews.RwDpi.ScaleX);
			int BitmapHeight = (int)(bmp.Height * IxleRia.RwTreeViews.RwDpi.ScaleY);
			double ScaleDPI;
			int NoPosX = 16;
			int NoPosY = 24;

			// GetDpiForWindow returns 0 for an invalid window, so 0 falls back to the scale
			// factors just like the default 96 DPI.
			int Dpi = GetDpiForWindow(ctrl.Handle);

			if (Dpi == 0 || Dpi == 96)
				ScaleDPI = (IxleRia.RwTreeViews.RwDpi.ScaleX * IxleRia.RwTreeViews.RwDpi.ScaleY);
			else
			{
				// For example, 144 DPI gives 1.5, putting the overlay at (24, 32) and selecting a
				// 24-pixel overlay below.
				ScaleDPI = Dpi / 96d;

				NoPosX = (int)(16 * ScaleDPI);
				NoPosY = (int)(16 * ScaleDPI) + 8;
			}

			int NoScale = 16;

			// Picks the overlay size in steps: 2.0 gives 32, 3.0 gives 48, and anything under 1.45
			// stays at 16.
			if (ScaleDPI >= 2.90)
				NoScale = 48;
			else if (ScaleDPI >= 1.90)
				NoScale = 32;
			else if (ScaleDPI >= 1.45)
				NoScale = 24;

			// The canvas is at least one and a half cursor heights tall: a 32x32 cursor with a
			// 16x16 bitmap gives 48x48.
			if (BitmapHeight < (MoveCursor.Size.Height * 1.5))
				CursorSize = new System.Drawing.Size(MoveCursor.Size.Width + BitmapWidth, (int)(MoveCursor.Size.Height * 1.5));
			else
				CursorSize = new System.Drawing.Size(MoveCursor.Size.Width + BitmapWidth, BitmapHeight);

			using (Bitmap Bitmap1 = new Bitmap(CursorSize.Width, CursorSize.Height, bmp.PixelFormat))
			using (Bitmap Bitmap2 = new Bitmap(CursorSize.Width, CursorSize.Height, bmp.PixelFormat))
			{
				using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(Bitmap1))
				{
					MoveCursor.Draw(g, new System.Drawing.Rectangle(new System.Drawing.Point(0, 0), MoveCursor.Size));
					// Starting 8 pixels left of the cursor's right edge and at half its height,
					// the bitmap overlaps the cursor slightly.
					g.DrawImage(bmp, MoveCursor.Size.Width - 8, MoveCursor.Size.Height / 2, BitmapWidth, BitmapHeight);
				}
				using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(Bitmap2))
				{
					MoveCursor.Draw(g, new System.Drawing.Rectangle(new System.Drawing.Point(0, 0), MoveCursor.Size));
					g.DrawImage(bmp, MoveCursor.Size.Width - 8, MoveCursor.Size.Height / 2, BitmapWidth, BitmapHeight);

					using (System.IO.Stream strm = this.GetType().Assembly.GetManifestResourceStream("MEKM3.No.ico"))
						g.DrawImage(new Icon(strm, NoScale, NoScale).ToBitmap(), NoPosX, NoPosY, NoScale, NoScale);
				}

				iconInfoDefault.hbmMask = Bitmap1.GetHbitmap();
				iconInfoDefault.hbmColor = Bitmap1.GetHbitmap();
				iconInfoNo.hbmMask = Bitmap2.GetHbitmap();
				iconInfoNo.hbmColor = Bitmap2.GetHbitmap();

				// CreateIconIndirect copies the bitmaps it is given, so the HBITMAPs from
				// GetHbitmap can be deleted right after.
				Create();

				DeleteObject(iconInfoDefault.hbmMask);
				DeleteObject(iconInfoDefault.hbmColor);
				DeleteObject(iconInfoNo.hbmMask);
				DeleteObject(iconInfoNo.hbmColor);
			}
		}

		~BitmapCursor()
		{
			Dispose(false);
		}


		/// <summary>
		/// Destroys the native icon handles behind both cursors, so the Cursor objects must not be
		/// used afterwards.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			try
			{
				if (handleDefaultCursor != IntPtr.Zero)
					DestroyIcon(handleDefaultCursor);
				if (handleNoCursor != IntPtr.Zero)
					DestroyIcon(handleNoCursor);
			}
			catch
			{ }
		}


		public Cursor DefaultCursor
		{
			get
			{
				return cursorDefault;
			}
		}

		public Cursor DisallowCursor
		{
			get
			{
				return cursorNo;
			}
		}

		public void Dispose()
		{
			System.GC.SuppressFinalize(this);
			Dispose(true);
		}
	}
}
