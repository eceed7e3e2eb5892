/*
 * Brush and pen cache whose base records StyledElement as its element type.
 */
using System.Drawing.Drawing2D;
using SysaVo.WinForms.Internal;
namespace DravoTec.WinForms.Gauge.VectorialEngine
{
  internal sealed class LayerCache : ResourceCache
  {
    public LayerCache() : 
    base(typeof(StyledElement))
    {
    }
  }
}
