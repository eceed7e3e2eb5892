/*
 * Gradient shapes numbered from Horizontal at zero to Angled at five.
 */
namespace DravoTec.WinForms.Adornments
{
    public enum GradientType
    {
        Horizontal,
        Vertical,
        BackwardDiagonal,
        ForwardDiagonal,
        Radial,
        Angled
    }
}
