/*
 * Hands ambient context objects to items that opt in through a matching interface, and resolves
 * color, font and culture values through a PropertyManager with fallbacks taken from the ambient.
 * Each Set method does nothing when the object is null or lacks the matching interface. Each Get
 * extension passes the explicit value and property index to PropertyManager.Get, along with a
 * deferred fallback that reads the ambient.
 */
using System;
using System.Drawing;
using System.Globalization;
using DravoTec.WinForms;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Internal
{
	[CLSCompliant(false)]
	public static class AmbientUtils
	{
		public static void SetAmbient(object obj, IAmbient ambient)
		{
			if (obj != null)
			{
				IRequiresAmbient requiresAmbient = obj as IRequiresAmbient;

				if (requiresAmbient != null)
				{
					requiresAmbient.SetAmbient(ambient);
				}
			}
		}

		public static void SetFrameAmbient(object obj, IFrameAmbient ambient)
		{
			if (obj != null)
			{
				IRequiresFrameAmbient requiresFrameAmbient = obj as IRequiresFrameAmbient;

				if (requiresFrameAmbient != null)
				{
					requiresFrameAmbient.SetAmbient(ambient);
				}
			}
		}

		public static void SetDisplayAmbient(object obj, IDisplayAmbient ambient)
		{
			if (obj != null)
			{
				IRequiresDisplayAmbient requiresDisplayAmbient = obj as IRequiresDisplayAmbient;

				if (requiresDisplayAmbient != null)
				{
					requiresDisplayAmbient.SetAmbient(ambient);
				}
			}
		}

		public static Color GetColor(this PropertyManager manager, IDisplayAmbient ambient, Color color, int propertyIndex, ElementColor elementColor)
		{
			return manager.Get(color, propertyIndex, delegate
			{
				// Without an ambient, the color fallback is Color.Empty rather than a theme color.
				return ambient == null ? Color.Empty : ambient.GetElementColor(elementColor);
			});
		}

		public static Font GetFont(this PropertyManager manager, IDisplayAmbient ambient, Font font, int propertyIndex)
		{
			// Without an ambient, the font falls back to SerializerBase.DefaultFont().
			return manager.Get(font, propertyIndex, () => ambient == null ? SerializerBase.DefaultFont() : ambient.AmbientFont);
		}

		public static CultureInfo GetCulture(this PropertyManager manager, IAmbient ambient, CultureInfo culture, int propertyIndex)
		{
			// The cast requires the ambient to implement IStringAmbient, or an
			// InvalidCastException is thrown when the fallback runs.
			return manager.Get(culture, propertyIndex, () => ambient == null ? CultureInfo.CurrentCulture : ((IStringAmbient)ambient).Culture);
		}
	}
}
