/*
 * Pairs a color-list index with the palette kind it colors; both are fixed at construction, and
 * the parameterless form gives index 0 with PaletteKind.Default.
 */
using System;

namespace DravoTec.WinForms.Gauge.Customization
{
	internal sealed class ColorStopKey
	{
		private const PaletteKind DefaultKey = PaletteKind.Default;
		private int _index;
		private PaletteKind _key;

		public ColorStopKey(int index, PaletteKind key)
		{
            this._index = index;
			this._key = key;
		}

		public ColorStopKey() : this(0, DefaultKey)
		{
		}

		public int Index
		{
			get
			{
				return this._index;
			}
		}

		public PaletteKind Key
		{
			get
			{
				return this._key;
			}
		}
	}
}
