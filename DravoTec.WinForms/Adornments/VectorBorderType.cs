/*
 * Vector border presets; Custom is zero and hidden from property browsers.
 */
using System.ComponentModel;
namespace DravoTec.WinForms.Adornments
{
    public enum VectorBorderType
    {
        [Browsable(false)]
        Custom,
        Default,
        Basic,
        Round,
        RoundShadow
    }
}
