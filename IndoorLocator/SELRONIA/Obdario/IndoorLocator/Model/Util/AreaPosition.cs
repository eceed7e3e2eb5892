namespace SELRONIA.Obdario.IndoorLocator.Model.Util
{
    /// <summary>
    /// Where an area sits in its view: the insets from the left, top, right and bottom edge in
    /// percent of the view's size.
    /// </summary>
    public class AreaPosition
    {
        public AreaPosition()
        {
        }

        public AreaPosition(double left, double top, double right, double bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public double Left { get; set; }
        public double Top { get; set; }
        public double Right { get; set; }
        public double Bottom { get; set; }
    }
}
