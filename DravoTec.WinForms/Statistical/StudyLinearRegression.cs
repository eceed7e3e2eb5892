using System.Drawing;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Statistical
{
#region StudyLinearRegression
   
      /// <remarks>

      /// Linear regression represents a line of additional series.

      /// </remarks>

      [System.ComponentModel.TypeConverter(typeof(StudyInstanceDescriptorConverter))]

   public sealed class StudyLinearRegression : StudyLine, IStudy
   {

      #region Constructors

      /// <exclude/>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      [HiddenAPI]
      public StudyLinearRegression() : base(StudyType.Analysis, 30) {}
      /// <exclude/>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      [HiddenAPI]
      public StudyLinearRegression(int id) : base(id) {}

      #endregion

      #region Protected

      /// <summary>

      /// Paints element on the chart.

      /// </summary>

      /// <param name="gx">Current graphics object.</param>

      /// <param name="r">Container for this study. Do not assume it is plot area, may be smaller.</param>

      /// <param name="printing">If <b>true</b>, we are out of screen.</param>

      /// <param name="logX">Value by X when logarithmic scale is enabled.</param>

      /// <param name="logY">Value by Y when logarithmic scale is enabled.</param>

      /// <returns><b>True</b> if we actually painted something.</returns>

      protected override bool Paint(IGraphicsEx gx, Rectangle r, bool printing, int logX, int logY)

      {

         // Nothing is drawn when the chart view is rotated, and the method then returns false
         // without touching the clip.
         if (Statistics.Chart.View3D.Rotated)
            return false;

         AxisX axisX = Statistics.Chart.AxisX;
         DataUnit start, end;
         axisX.GetScrollView(out start, out end);
         // The line spans exactly the visible scroll range, so both ends are evaluated at the
         // view's start and end values.
         int x0 = axisX.ValueToPixel(start);
         int x1 = axisX.ValueToPixel(end);
         // create clipping

         GraphicsRegion region = gx.CreateRegion(Statistics.ContainerX.PlotArea);
         // Clipping to the plot area keeps regression lines whose ends fall outside the value axis
         // range from spilling over the chart.
         gx.Clip = region;
         Pen pen = CreatePen();
         #region Vertical
         // One regression line per series; all lines share the single pen created above.
         for (int i = 0; i < SeriesCount; i ++)
         {
            Calculator c = Calculators[i];
            double v0 = c.CalculateRegression((double)start);
            double v1 = c.CalculateRegression((double)end);
            // Each series may be bound to its own axis, so pixel positions are converted per
            // series.
            Axis axis = GetAxis(c.Series);
            int y0 = axis.ValueToPixel(v0);
            int y1 = axis.ValueToPixel(v1);
            gx.DrawLine(pen, x0, y0, x1, y1);
         }
         #endregion
         // The clip is reset before the region is disposed so the graphics object never keeps a
         // disposed region.
         pen.Dispose();
         gx.Clip = null;
         region.Dispose();
         // Always reports false, even after lines were drawn.
         return false;
      }

      #endregion
   }
#endregion
   
}
