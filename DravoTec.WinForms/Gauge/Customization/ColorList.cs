/*
 * Stores colors in insertion order; the index AddColor returns is the position that color-key
 * indexes select in ColorPalette.
 */
using System.Collections;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace DravoTec.WinForms.Gauge.Customization
{
	/// <summary>
	/// List of colors.
	/// </summary>
	internal sealed class ColorList: CollectionBase
	{
		public Color this[int index]
		{
			get
			{
				return (Color)this.List[index];
			}
		}

		public int AddColor(Color color)
		{
			return this.List.Add(color);
		}
	}
}
