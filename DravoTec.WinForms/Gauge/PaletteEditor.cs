/*
 * Specializes the designer's StaticPropertyConverter for the Palette type, fixed when the class is
 * constructed.
 */
using DravoTec.WinForms.Gauge.Designer;
using Forms = System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms;

namespace DravoTec.WinForms.Gauge
{
	internal class PaletteEditor : Designer.StaticPropertyConverter
	{
		/// <summary>
		/// Takes no arguments, so designer code can create it without supplying a type.
		/// </summary>
		public PaletteEditor()
			: base(typeof(Palette))
		{
		}
	}
}
