/*
 * Supplies shell icons for file extensions as bitmaps of a requested size, backed by two static
 * caches. The public GetFileIcon looks up a bitmap keyed by extension and size. On a miss it
 * fetches the extension's Icon from the private overload, scales it onto a new bitmap and stores
 * the result. The private overload asks the Windows shell through SHGetFileInfo, keeps a managed
 * clone, frees the shell's handle and caches the Icon per extension.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;

namespace IxleRia.RwDataGridView {
   //-------------------------------------------------
   /// <summary>
   /// Class for getting the icon associated with a file extension.
   /// </summary>
   //-------------------------------------------------
   public static class FileIcons {
      //-------------------------------------------------
      private static Dictionary<string, Icon> FileIconsDir = new Dictionary<string, Icon>();
      /// <summary>
      /// Keys combine extension, height and width in that order, e.g. ".txt|16|20" for height 16
      /// and width 20, so each size of one extension is drawn only once.
      /// </summary>
      private static Dictionary<string, Bitmap> FileBitmapsDir = new Dictionary<string, Bitmap>();

      /// <summary>
      /// SHGetFileInfo SHFILEINFO structure.
      /// </summary>
      [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
      private struct SHFILEINFO {
         public const int MAX_PATH = 256;
         public const int NAMESIZE = 80;
         public IntPtr hIcon;
         public int iIcon;
         public uint dwAttributes;
         [MarshalAs(UnmanagedType.ByValTStr, SizeConst = MAX_PATH)]
         public string szDisplayName;
         [MarshalAs(UnmanagedType.ByValTStr, SizeConst = NAMESIZE)]
         public string szTypeName;
      };

      private const uint SHGFI_ICON = 0x100;
      private const uint SHGFI_USEFILEATTRIBUTES = 0x000000010;

      /// <summary>
      /// The file is large (32x32).
      /// </summary>
      private const uint SHGFI_LARGEICON = 0x0;

      /// <summary>
      /// The file is small (16x16).
      /// </summary>
      private const uint SHGFI_SMALLICON = 0x1;

      private const uint FILE_ATTRIBUTE_DIRECTORY = 0x00000010;
      private const uint FILE_ATTRIBUTE_NORMAL = 0x00000080;

      [DllImport("Shell32.dll")]
      private static extern IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes, ref SHFILEINFO psfi, uint cbFileInfo, uint uFlags);

      [DllImport("User32.dll")]
      private static extern int DestroyIcon(IntPtr hIcon);
      //-------------------------------------------------
      /// <summary>
      /// Gets the icon of a specific extension.
      /// </summary>
      /// <param name="ext">The extension.</param>
      /// <returns>A <see cref="Bitmap"/>.</returns>
      //-------------------------------------------------
      public static Bitmap GetFileIcon(string ext, Size size) {
         Bitmap bm = null;
         if (FileBitmapsDir.TryGetValue(ext + "|" + size.Height.ToString() + "|" + size.Width.ToString(), out bm)) {
            return bm;
         }
         Icon fileIcon = FileIcons.GetFileIcon(ext);
         // When no icon was found the bitmap stays blank but is still cached below, so that size
         // is not retried.
         bm = new Bitmap(size.Width, size.Height);
         using (Graphics gr = Graphics.FromImage(bm)) {
            gr.SmoothingMode = SmoothingMode.HighQuality;
            gr.InterpolationMode = InterpolationMode.HighQualityBicubic;
            gr.PixelOffsetMode = PixelOffsetMode.HighQuality;
            if (fileIcon != null)
               gr.DrawImage(fileIcon.ToBitmap(), new Rectangle(0, 0, size.Width, size.Height));
         }
         // Add follows a failed lookup for the same key, so the key is new at this point.
         FileBitmapsDir.Add(ext + "|" + size.Height.ToString() + "|" + size.Width.ToString(), bm);
         return bm;
      }
      //-------------------------------------------------
      /// <summary>
      /// Gets the icon of a specific extension.
      /// </summary>
      /// <param name="ext">The extension.</param>
      /// <returns>A <see cref="Icon"/>.</returns>
      //-------------------------------------------------
      private static Icon GetFileIcon(string ext) {
         Icon ic = null;
         if (FileIconsDir.TryGetValue(ext, out ic)) {
            return ic;
         }
         SHFILEINFO shfi = new SHFILEINFO();
         // SHGFI_USEFILEATTRIBUTES makes the shell judge by the extension and
         // FILE_ATTRIBUTE_NORMAL, so no real file is needed. Without SHGFI_SMALLICON the large
         // icon is returned.
         uint flags = SHGFI_ICON | SHGFI_USEFILEATTRIBUTES;
         // A null result from a missing shell32 is not stored in FileIconsDir, so each later call
         // tries the shell again.
         try {
            SHGetFileInfo(ext, FILE_ATTRIBUTE_NORMAL, ref shfi, (uint)Marshal.SizeOf(shfi), flags);
         } catch (DllNotFoundException) {
            // No shell32 (Mono): files get no icon.
            return null;
         }

         // Icon.FromHandle does not own the handle, so a clone is kept and the shell's handle is
         // destroyed right after. The clone stays usable on its own.
         ic = (Icon)Icon.FromHandle(shfi.hIcon).Clone();
         DestroyIcon(shfi.hIcon);
         FileIconsDir.Add(ext, ic);
         return ic;
      }
   }
}
