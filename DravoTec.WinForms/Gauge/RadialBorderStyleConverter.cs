/*
 * Supplies RadialBorderStyle as the fallback type for the static-property converter when no
 * context exists.
 */
using System.ComponentModel;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Gauge.Tree;
namespace DravoTec.WinForms.Gauge
{
    internal class RadialBorderStyleConverter : Designer.StaticPropertyConverter
    {
        // Methods
        public RadialBorderStyleConverter() : base(typeof(RadialBorderStyle))
        {
        }
    }
}
