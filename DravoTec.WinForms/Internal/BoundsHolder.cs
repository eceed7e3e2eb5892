/*
 * Pairs an arbitrary tag object with a mutable drawing rectangle.
 */
namespace DravoTec.WinForms.Internal
{
    internal sealed class BoundsHolder
    {
        public object Tag;
        public System.Drawing.Rectangle Bounds;
    }
}
