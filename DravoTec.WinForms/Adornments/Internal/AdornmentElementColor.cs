/*
 * Color slots that a host resolves through GetElementColor.
 */
namespace DravoTec.WinForms.Adornments.Internal
{
    public enum AdornmentElementColor
    {
        Background,
        AlternateBackground,
        Border,
        AlternateBorder,
        BorderLight = 4,
    }
}
