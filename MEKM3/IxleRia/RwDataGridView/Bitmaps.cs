/*
 * Serves the grid's images from PNG resources embedded in the assembly that holds the
 * RwDataGridView type. Each property passes a file name to GetBitmap, which builds the resource
 * name and decodes a new Bitmap on every access; nothing is cached.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace IxleRia.RwDataGridView {
   //---------------------------------------------------------------------------
   public static class Bitmaps {
      //---------------------------------------------------------------------------
      private static Bitmap GetBitmap(string name) {
         // The resource name is the fixed prefix plus the file name, e.g.
         // "IxleRia.RwDataGridView.Bitmaps.AddColumn16.png".
         return new Bitmap(typeof(RwDataGridView).Assembly.GetManifestResourceStream("IxleRia.RwDataGridView.Bitmaps." + name));
      }
      //---------------------------------------------------------------------------
      public static Bitmap ProgressBarImage48 {
         get {
            return GetBitmap("Balken48.png");
         }
      }

      public static Bitmap ProgressBarImage48gray {
         get {
            return GetBitmap("Balken48grau.png");
         }
      }

      public static Bitmap ProgressBarTimeoutImage48 {
         get {
            return GetBitmap("BalkenTimeout48.png");
         }
      }

      public static Bitmap ProgressBarTimeoutImage48gray {
         get {
            return GetBitmap("BalkenTimeout48grau.png");
         }
      }

      public static Bitmap AddColumn16 {
         get {
            return GetBitmap("AddColumn16.png");
         }
      }
      //---------------------------------------------------------------------------
   }
   //---------------------------------------------------------------------------
}
