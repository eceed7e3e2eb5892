/*
 * Edge bits, one per side, so edges can be OR-combined.
 */
namespace DravoTec.WinForms.Adornments
{
    internal enum EdgeFlags
    {
        Left = 1,
        Top = 2,
        Right = 4,
        Bottom = 8
    }
}
