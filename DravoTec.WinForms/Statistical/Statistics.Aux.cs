/*
 * Static helpers for the statistics component: swap two ints, dispose a font or pick one through a
 * font dialog, create pens, copy labels between a label collection and a string array, and load a
 * PNG bitmap from an embedded resource, optionally cut to one 48-pixel frame.
 */
using System.Drawing;
using System.Windows.Forms;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms.Statistical
{
   internal class StatisticsUtils

   {

      #region Utilities

      internal static void Exchange(ref int a, ref int b)

      {

         int t = a;
         a = b;
         b = t;
      }
      internal static void ChangeFont(ref Font f, bool releaseOnly)

      {

         #region Check

         // Disposes and nulls the font only when releaseOnly is true; otherwise the font is left
         // as is.
         if (f != null && releaseOnly)
         {
            f.Dispose();
            f = null;
         }
         #endregion

      }
      internal static Font ChangeFont(Font f)

      {

         // shows font dialog, returns old font if cancelled or changed font otherwise

         FontDialog fd = new FontDialog();
         fd.Font = f;
         if (fd.ShowDialog() == DialogResult.OK)
            f = fd.Font;
         return f;
      }
      internal static Pen Create(Color color, float width)

      {

         return new Pen(color, width);
      }
      internal static string[] AddLabels(ILabelCollection column)
      {

         #region Check

         int count = column.CountNotEmpty;
         // Returns null rather than an empty array when no labels are present.
         if (count <= 0) return null;
         #endregion

         string[] l = new string[count];
         for (int index = 0; index < count; index ++)
            l[index] = column[index];
         return l;
      }
      internal static void SetLabels(ILabelCollection column, string[] labels, bool allLabels)

      {
         #region Check

         column.Clear();
         if (labels == null) return;
         #endregion

         // With allLabels false the bound is read from column.Count after Clear; labels must hold
         // at least count entries.
         int count = allLabels ? labels.Length : column.Count;
         for (int index = 0; index < count; index ++)
            column[index] = labels[index];
      }
      internal static Bitmap LoadBitmap(string name, int index)

      {

         const int s = 48;
         using (System.IO.Stream stream = typeof(Statistics).Assembly.GetManifestResourceStream("Ajax.Cmd."+name+".png"))
         {
            Bitmap b = new Bitmap(stream);
            #region Check

            // Index selects one 48×48 frame of a horizontal strip, e.g. index 2 cuts x 96 to 143.
            if (index >= 0)
               b = (Bitmap)b.Clone(new Rectangle(index*s,0,s,s), b.PixelFormat);
            else
               using (Bitmap full = b) b = new Bitmap(full);
            #endregion

            b.Tag = name;
            return b;
         }
      }

      #endregion
   }
}
