/*
 * Adds a reset method to the series painter that simply calls PaintSeries with null.
 */
using DravoTec.WinForms.Internal;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms
{
    internal sealed partial class SeriesPainter : PaintMarkBase
    {
        public void ResetGraphicsState()
        {
			PaintSeries(null);
        }
    }
}
