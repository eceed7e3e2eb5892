/*
 * Specializes StaticPropertyConverter for TickmarkStyle by fixing the type handed to its base
 * constructor.
 */
#pragma warning disable format

using System.Windows.Forms;

namespace DravoTec.WinForms.Gauge
{
    class TickmarkStyleDesigner : DravoTec.WinForms.Gauge.Designer.StaticPropertyConverter
    {
        /// <summary>
        /// Takes no arguments, so callers cannot pick another type.
        /// </summary>
        public TickmarkStyleDesigner()
            : base(typeof(TickmarkStyle))
        {
        }
    }
}
