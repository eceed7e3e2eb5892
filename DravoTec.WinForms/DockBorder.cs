/*
 * Border kinds for a docked area, numbered 0 to 5 in order.
 */
namespace DravoTec.WinForms
{
    public enum DockBorder
    {
        None,
        External,
        Internal,
        Scrollable = 3,
        Flat = 4,
        Bottom = 5,
    }
}
