using System;
using System.Collections;
using System.Runtime.CompilerServices;

namespace DravoTec.WinForms.Gauge.Customization
{
	/// <summary>
	/// List of color keys, each made of a color index and a palette key.
	/// </summary>
	internal sealed class ColorKeyList: CollectionBase
	{
		/// <summary>
		/// Typed read access to a key stored through AddKey.
		/// </summary>
		public ColorStopKey this[int index]
		{
			get
			{
				return (ColorStopKey)this.List[index];
			}
		}

		public void AddKey(ColorStopKey key)
		{
			// Null keys are rejected because ColorPalette.Initialize reads key.Key and key.Index
			// without a check.
			if (key == null)
			{
				throw new ArgumentNullException();
			}
			this.List.Add(key);
		}
	}
}
