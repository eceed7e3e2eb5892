using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using SysaVo.WinForms.Data;
using SysaVo.WinForms.Data.Internal;

namespace DravoTec.WinForms
{
	/// <summary>
	/// Shows a <see cref="DataUnit"/> in the property grid as its number (empty for a hidden value)
	/// and reads it back from text.
	/// </summary>
	internal class DataUnitConverter : TypeConverter
	{
		/// <summary>The text of a value that is not a number.</summary>
		protected virtual string EmptyText
		{
			get { return string.Empty; }
		}

		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return sourceType == typeof(string) || sourceType == typeof(double) || base.CanConvertFrom(context, sourceType);
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return destinationType == typeof(string) || destinationType == typeof(double) || base.CanConvertTo(context, destinationType);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			if (value is double)
				return new DataUnit((double)value);
			string text = value as string;
			if (text != null)
			{
				text = text.Trim();
				if (text.Length == 0 || string.Equals(text, EmptyText, StringComparison.OrdinalIgnoreCase))
					return new DataUnit(double.NaN);
				return new DataUnit(double.Parse(text, NumberStyles.Float, culture ?? CultureInfo.CurrentCulture));
			}
			return base.ConvertFrom(context, culture, value);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			DataUnit unit = value as DataUnit;
			if (unit != null)
			{
				double d = (double)unit;
				if (destinationType == typeof(double))
					return d;
				if (destinationType == typeof(string))
					return double.IsNaN(d) ? EmptyText : d.ToString(culture ?? CultureInfo.CurrentCulture);
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}

	/// <summary>
	/// The converter of the limits of an axis scale: a limit not set (NaN) is automatic and shows
	/// as "Auto".
	/// </summary>
	internal sealed class MinMaxConverter : DataUnitConverter
	{
		protected override string EmptyText
		{
			get { return "Auto"; }
		}
	}

	/// <summary>
	/// Shows the series of a conditional attribute as its number, -1 (every series) as "All".
	/// </summary>
	internal sealed class SeriesIndexConverter : Int32Converter
	{
		private const string AllText = "All";

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			string text = value as string;
			if (text != null && string.Equals(text.Trim(), AllText, StringComparison.OrdinalIgnoreCase))
				return -1;
			return base.ConvertFrom(context, culture, value);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string) && value is int && (int)value < 0)
				return AllText;
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}

	/// <summary>
	/// Lets a property that refers to a data field of the chart be chosen from the chart's data
	/// fields by their id.
	/// </summary>
	internal sealed class DataFieldReferenceConverter : TypeConverter
	{
		private const string NoneText = "(none)";

		private static DataFieldCollection GetFields(ITypeDescriptorContext context)
		{
			if (context == null)
				return null;
			IDataFieldContainer direct = context.Instance as IDataFieldContainer;
			if (direct != null)
				return direct.DataFields;
			if (context.Container != null)
			{
				foreach (IComponent component in context.Container.Components)
				{
					IDataFieldContainer container = component as IDataFieldContainer;
					if (container != null)
						return container.DataFields;
				}
			}
			return null;
		}

		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			string text = value as string;
			if (text != null)
			{
				if (text.Length == 0 || text == NoneText)
					return null;
				DataFieldCollection fields = GetFields(context);
				return fields != null ? fields.Find(text) : null;
			}
			return base.ConvertFrom(context, culture, value);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string))
			{
				DataField field = value as DataField;
				return field != null ? field.ID : NoneText;
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}

		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return GetFields(context) != null;
		}

		public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			return true;
		}

		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			ArrayList values = new ArrayList();
			values.Add(null);
			DataFieldCollection fields = GetFields(context);
			if (fields != null)
			{
				foreach (DataField field in fields)
					values.Add(field);
			}
			return new StandardValuesCollection(values);
		}
	}
}
