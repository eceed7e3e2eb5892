/*
 * Selects which part IAdornment.Draw and RecalcLayout act on.
 */
namespace DravoTec.WinForms.Adornments.Internal
{
    public enum AdornmentItem
    {
        Border,
        InternalBorder,
        InternalRectBorder,
        Background,
        InnerBorder,
        Self,
        Shadow,
        Main,
        Frame
    }
}
