/*
 * Choice of inner or outer alignment, numbered from one.
 */
namespace DravoTec.WinForms.Adornments
{
    internal enum AlignMode
    {
        Inner = 1,
        Outer
    }
}
