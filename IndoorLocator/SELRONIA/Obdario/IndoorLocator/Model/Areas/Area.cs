using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using SELRONIA.Obdario.IndoorLocator.Model.Util;

namespace SELRONIA.Obdario.IndoorLocator.Model.Areas
{
    /// <summary>One area of a view: its name and its place in the view.</summary>
    [XmlInclude(typeof(VehicleListArea))]
    [XmlInclude(typeof(VehicleSummaryArea))]
    [XmlInclude(typeof(ImageArea))]
    [XmlInclude(typeof(PolygonArea))]
    public abstract class Area : INotifyPropertyChanged
    {
        public string Name { get; set; }

        public AreaPosition Position { get; set; } = new AreaPosition();

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
