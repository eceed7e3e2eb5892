namespace SELRONIA.Obdario.IndoorLocator.Model.Util
{
    /// <summary>One corner of a polygon area, in pixels of the area.</summary>
    public class AreaPoint
    {
        public double XAxis { get; set; }
        public double YAxis { get; set; }
    }
}
