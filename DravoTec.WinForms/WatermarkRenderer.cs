/*
 * Draws a faint copy of an embedded watermark image centered over the chart area, then writes the
 * library and runtime versions and a serial line with the license key on top of it. The image is
 * loaded once into a static field and reused. DrawWatermark always asks the position dispatcher
 * for the translucent mode, which scales the image and fades it through a color matrix. The
 * library version comes from the assembly file's version info, falling back to the assembly name's
 * version.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Reflection;
using System.Diagnostics;

using SysaVo.WinForms.Internal;

using DravoTec.WinForms.Internal;

using ImageAttributes = SysaVo.WinForms.Internal.ImageAttributes;

namespace DravoTec.WinForms {
 static class WatermarkRenderer {
  public static void DrawWatermark(IGraphicsEx G, Chart Owner, float alpha) {
   // The loaded image is cached across all charts; if the resource lookup returns null, the lookup
   // is retried on the next call.
   if ( image == null )
    image = (Image)Chart.GetResourceObject("Watermark.png", true);

   Image watermark = image;
   if ( watermark == null )
    return;

   IAmbient ambient = Owner;
   ScaleInfoBase scaleInfo = ambient.ScaleInfo;
   Rectangle chartAreaBounds = scaleInfo.m_chartAreaBounds;

   Draw(G, ref chartAreaBounds, watermark, WatermarkPosition.Translucent, Owner.PlotAreaColor, alpha);

   Version vers = getVersion();
   string txt1 = string.Format(ambient.Culture, "DravoTec {0}.{1}.{2}.{3}", vers.Major, vers.Minor, vers.Build, vers.Revision);
   Version frameworkVer = Environment.Version;
   string frameWork = string.Format(ambient.Culture, "Framework {0}.{1}.{2}.{3}", frameworkVer.Major, frameworkVer.Minor, frameworkVer.Build, frameworkVer.Revision);

   // Alpha is taken as 0 to 1 and mapped to the text color's alpha, so 0.5 gives 127 (the cast
   // truncates).
   using ( DrawText format = new DrawText(Color.FromArgb((int)(alpha * 255), 0, 0, 0), StringAlignment.Far, StringAlignment.Far) ) {
    format.DrawString(G, ambient.AmbientFont, frameWork + " - " + txt1, ref chartAreaBounds);
   }

   {
    string serial = ambient.GetStringFromTable("Serial");
    // The table string is used as a format pattern, with the license key as argument {0}.
    serial = string.Format(ambient.Culture, serial, Owner.License.LicenseKey);
    using ( DrawText format = new DrawText(Color.FromArgb((int)(alpha * 255), 0, 0, 0), StringAlignment.Far, StringAlignment.Near) ) {
     format.DrawString(G, ambient.AmbientFont, serial, ref chartAreaBounds);
    }
   }
  }

  static void Draw(IGraphicsEx G, Image image, Rectangle rc, Color color, float alpha) {
   ImageAttributes imageAttr = new ImageAttributes();

   ColorMatrix cm = new ColorMatrix();

   // Matrix33 scales each pixel's alpha; with alpha zero a fixed opacity is picked instead, 0.1 on
   // a light background and 0.075 on a dark one.
   if ( alpha != 0 )
    cm.Matrix33 = alpha;
   else
    cm.Matrix33 = (color.GetBrightness() >= 0.5) ? 0.1f : 0.075f;

   imageAttr.SetColorMatrix(cm, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);

   int width1 = image.Width, height1 = image.Height,
    width2 = rc.Width, height2 = rc.Height;

   Rectangle size = new Rectangle (0, 0, 0, 0);

   // Compares aspect ratios by cross-multiplying, with no division. Example: image 100x50, area
   // 400x100 gives 20000 > 10000, so height is 80, width 160, left offset 120.
   if ( width2 * height1 > height2 * width1 ) {
    // preserve height and center width on rect rc
    size.Y = rc.Y + height2 / 10;
    size.Height = height2 - height2/5;
    size.Width = size.Height * width1 / height1;
    size.X = rc.X + (width2 - size.Width)/2;
   } else {
    // Keeps 80% of the width with a 10% margin on each side, and derives the height from the
    // image's aspect ratio.
    size.X = rc.X + width2/10;
    size.Width = width2 - width2/5;
    size.Height = size.Width * height1 / width1;
    size.Y = rc.Y + (height2 - size.Height)/2;
   }

   // x, y, dx and dy are in pixels of the original bitmap.
   G.DrawImage(image, size, 0, 0, width1, height1, GraphicsUnit.Pixel, imageAttr);
   imageAttr.Dispose();
  }

  static void Draw(IGraphicsEx G, ref Rectangle rc, Image pattern, WatermarkPosition Pat, Color color, float alpha) {
   switch( Pat ) {
    case WatermarkPosition.Stretch:
     G.DrawImage(pattern, (RectangleF)rc);
     return;
    case WatermarkPosition.TopLeft:
     G.DrawImage(pattern, rc.Left, rc.Top);
     return;
    case WatermarkPosition.Tile: {
     // draw tiled image
     Size size = pattern.Size;
     // Tiles start at the top-left corner and step by the image's size until they pass the right
     // and bottom edges.
     for ( int ydest = rc.Top; ydest < rc.Bottom; ydest += size.Height ) {
      // draw one tile at a time as long as we're at a valid offset
      for ( int x = rc.Left; x < rc.Right; x += size.Width )
       G.DrawImage(pattern, x, ydest);
     }
     return;
    }
    case WatermarkPosition.Center: {
     Size size = pattern.Size;
     G.DrawImage(pattern, (rc.Width - size.Width) / 2, (rc.Height - size.Height) / 2);
     return;
    }
    case WatermarkPosition.Translucent:
     Draw(G, pattern, rc, color, alpha);
     return;
    default:
     return;
   }
  }

  /// <summary>
  /// Prefers the file version of the assembly file; an empty location or a SecurityException falls
  /// back to the assembly name's version.
  /// </summary>
  static Version getVersion() {
   Assembly assembly = typeof(ColorTools).Assembly;
   Version version;
   try {
    version = getStaticVersion(assembly);
   }
   catch(System.Security.SecurityException) {
    version = null;
   }

   if ( version == null )
    version = assembly.GetName().Version;

   return version;
  }

  /// <summary>
  /// Returning null here is the signal for the caller to use the assembly name's version.
  /// </summary>
  static Version getStaticVersion(Assembly assembly) {
   // assembly.location can be empty, since it depend on assembly track-ability.
   if( string.IsNullOrEmpty(assembly.Location) )
    return null;

   FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(assembly.Location);
   return new Version(fvi.FileMajorPart,
    fvi.FileMinorPart,
    fvi.FileBuildPart,
    fvi.FilePrivatePart);
  }

  static Image image;

  enum WatermarkPosition {
   Stretch = 0,
   TopLeft = 1,
   Tile = 2,
   Center = 3,
   Translucent = 4,
  }
 }
}
