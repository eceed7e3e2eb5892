/*
 * Four edge amounts paired with an EdgeFlags set of edges.
 */
namespace DravoTec.WinForms.Adornments
{
    internal struct EdgeRect
    {
        public int Left;
        public int Top;
        public int Right;
        public int Bottom;
        public EdgeFlags Edges;
    }
}
