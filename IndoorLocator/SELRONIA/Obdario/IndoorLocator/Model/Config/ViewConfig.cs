using System.Collections.Generic;
using System.Xml.Serialization;
using SELRONIA.Obdario.IndoorLocator.Model.Areas;

namespace SELRONIA.Obdario.IndoorLocator.Model.Config
{
    /// <summary>One view (screen layout) of the display: its name and its areas.</summary>
    public class ViewConfig
    {
        public string Name { get; set; }

        [XmlArrayItem(typeof(VehicleListArea))]
        [XmlArrayItem(typeof(VehicleSummaryArea))]
        [XmlArrayItem(typeof(ImageArea))]
        [XmlArrayItem(typeof(PolygonArea))]
        public List<Area> Areas { get; set; } = new List<Area>();

        public override string ToString()
        {
            return Name;
        }
    }
}
