using System.Collections.Generic;
using SELRONIA.Obdario.IndoorLocator.Model.Util;

namespace SELRONIA.Obdario.IndoorLocator.Model.Areas
{
    /// <summary>An area drawn as a polygon (a zone of a floor plan).</summary>
    public class PolygonArea : Area
    {
        public List<AreaPoint> Points { get; set; } = new List<AreaPoint>();
    }
}
