/*
 * Brush and pen cache whose base records PathShape as its element type.
 */
using System.Drawing.Drawing2D;
using SysaVo.WinForms.Internal;
namespace DravoTec.WinForms.Gauge.VectorialEngine
{
  internal sealed class ElementCache : ResourceCache
  {
    public ElementCache() : 
    base(typeof(PathShape))
    {
    }
  }
}
