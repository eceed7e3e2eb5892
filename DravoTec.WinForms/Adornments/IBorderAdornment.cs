/*
 * Public contract exposing a border's color for reading and writing.
 */
using System.Drawing;
namespace DravoTec.WinForms.Adornments
{
    public interface IBorderAdornment
    {
        Color Color { get; set; }
    }
}
