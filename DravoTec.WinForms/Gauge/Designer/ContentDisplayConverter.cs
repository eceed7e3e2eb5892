/*
 * Makes the designer show a summary placeholder instead of the real value, with no expandable
 * sub-properties and no conversion from typed text.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace DravoTec.WinForms.Gauge.Designer
{
	class ContentDisplayConverter : TypeConverter
	{
		#region Instance Methods

		public override bool GetPropertiesSupported(ITypeDescriptorContext context)
		{
			return false;
		}

		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			// Refusing string input makes the grid cell read-only for text entry.
			if (sourceType == typeof(string))
				return false;
			else
				return base.CanConvertFrom (context, sourceType);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type sourceType)
		{
			// A non-null value shows "(Content)" and a null value shows "(Empty)".
			if (sourceType == typeof(string))
			{
				if (value != null)
					return "(Content)";
				else
					return "(Empty)";
			}

			return base.ConvertTo(context, culture, value, sourceType);
		}

		#endregion
	}
}
