/*
 * Maps palette kinds to colors: each color key selects a color from a color list by index, and
 * kinds with no key resolve to the list's first color, or Color.Empty for an empty list. The
 * resource constructor loads both lists before building.
 */
using System;
using System.Collections;
using System.Drawing;

using DravoTec.WinForms.Gauge.Customization.Loading;

namespace DravoTec.WinForms.Gauge.Customization
{
	internal class ColorPalette
	{
		private Color _defaultColor;
        private readonly Hashtable _colors = new Hashtable();

		public ColorPalette(ColorList colors, ColorKeyList keys)
		{
			this.Initialize(colors, keys);
		}

		public ColorPalette(IResourceSource vector, IResourceSource matrix)
		{
			ColorLoader colorLoader = new ColorLoader();
			PairListLoader pairLoader = new PairListLoader();
			this.Initialize((ColorList)colorLoader.Load(vector), (ColorKeyList)pairLoader.Load(matrix));
		}

		private void Initialize(ColorList colors, ColorKeyList keys)
		{
			foreach (ColorStopKey key in keys)
			{
				// An index past the end of the list uses the first color, and a repeated Key keeps
				// the last one.
				this._colors[key.Key] = colors[key.Index < colors.Count? key.Index: 0];
			}
			if (colors.Count != 0)
			{
				this._defaultColor = colors[0];
				return;
			}
			this._defaultColor = Color.Empty;
		}

		internal static PaletteKind IndexToKey(int index)
		{
			if (index < 0)
			{
				return PaletteKind.Section1;
			}
			// Indexes cycle through three sections, so 4 % 3 = 1 gives Section2.
			switch (index % 3)
			{
				case 0:
				{
					return PaletteKind.Section1;
				}
				case 1:
				{
					return PaletteKind.Section2;
				}
			}
			return PaletteKind.Section3;
		}

		internal Color GetColor(PaletteKind key)
		{
			object obj = this._colors[key];
			if (obj == null)
			{
				return this._defaultColor;
			}
			else
			{
				return (Color)obj;
			}
		}
	}
}
