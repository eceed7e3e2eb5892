/*
 * Image placement modes numbered zero to four in declared order.
 */
namespace DravoTec.WinForms.Adornments
{
    public enum ImageMode
    {
        Stretch,
        Clipped,
        Tile,
        Center,
        Watermark
    }
}
