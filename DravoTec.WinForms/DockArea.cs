/*
 * Dock positions: Left to Bottom take 0 to 3, and the side and document areas take 4 to 8.
 */
namespace DravoTec.WinForms
{
    public enum DockArea
    {
        Left,
        Top,
        Right,
        Bottom,
        TopSide = 4,
        RightSide = 5,
        LeftSide = 6,
        BottomSide = 7,
        Document = 8,
    }
}
