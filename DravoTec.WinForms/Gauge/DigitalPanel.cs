using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using DravoTec.WinForms.Gauge.Designer;
using DravoTec.WinForms.Gauge.Primitives;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// A gauge that shows its value as digital characters (segments or LED dots) inside a
	/// linear border.
	/// </summary>
	[ToolboxItem(true)]
	public class DigitalPanel : BaseGauge, IIndicator, IHasFormat
	{
		private static readonly string[] propertyNames = new string[] { "Value", "Appearance", "Format" };

		private PropertyManager propertyManager = new PropertyManager(propertyNames, new int[] { 1, 2 });

		private object value;

		private readonly ValueFormat format;

		private readonly DigitalAppearance appearance;

		private EventHandler underlyingValueChanged;

		public DigitalPanel()
		{
			this.value = 0d;
			this.format = new ValueFormat(this);
			this.appearance = new DigitalAppearance(this);
		}

		/// <summary>
		/// The value shown: a number (formatted with Format) or a text.
		/// </summary>
		[EldevexDescription("DigitalPanel.Value")]
		[CategoryType(EldevexCategoryType.Behavior)]
		[Bindable(true)]
		[TypeConverter(typeof(DravoTec.WinForms.Gauge.Designer.ObjectDataBoundConverter))]
		public object Value
		{
			get { return this.value; }
			set
			{
				Value calculated = this.value as Value;
				if (calculated != null && !ReferenceEquals(calculated, value))
					calculated.Dispose();
				this.value = this.propertyManager.Set(value, 0);
				if (this.underlyingValueChanged != null)
					this.underlyingValueChanged(this, EventArgs.Empty);
				this.InvalidateTree();
			}
		}

		/// <summary>
		/// How the characters look and where they stand.
		/// </summary>
		[EldevexDescription("DigitalPanel.Appearance")]
		[CategoryType(EldevexCategoryType.Appearance)]
		[NotifyParentProperty(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public DigitalAppearance Appearance
		{
			get { return this.appearance; }
		}

		[EldevexDescription("DigitalPanel.Format")]
		[CategoryType(EldevexCategoryType.Behavior)]
		[NotifyParentProperty(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ValueFormat Format
		{
			get { return this.format; }
		}

		IHasFormat IHasFormat.FormatLink
		{
			get { return null; }
		}

		BaseSection IHasFormat.RelatedBaseSection
		{
			get { return null; }
		}

		/// <summary>
		/// The text shown for a value: a number goes through Format, anything else is shown as
		/// its text. The result is padded on the left to at least minimumLength characters.
		/// </summary>
		public string FormatValue(object value, int minimumLength)
		{
			string text;
			if (value == null)
			{
				text = string.Empty;
			}
			else if (value is Value)
			{
				text = this.format.FormatValue(((Value)value).CurrentValue);
			}
			else if (value is string)
			{
				text = (string)value;
			}
			else
			{
				try
				{
					text = this.format.FormatValue(Convert.ToDouble(value, CultureInfo.InvariantCulture));
				}
				catch (InvalidCastException)
				{
					text = value.ToString();
				}
				catch (FormatException)
				{
					text = value.ToString();
				}
			}
			return minimumLength > text.Length ? text.PadLeft(minimumLength) : text;
		}

		/// <summary>
		/// The characters are drawn inside the border, with the images, titles and inner gauges.
		/// </summary>
		internal override void BuildNodeTree()
		{
			base.BuildNodeTree();
			this.GetBorder().InsideItemsNode.Children.Add(this.appearance.RootNode);
		}

		protected override Size DefaultSizeInPixels
		{
			get { return new Size(300, 100); }
		}

		#region IIndicator

		object IIndicator.DisplayedValue
		{
			get { return this.FormatValue(this.value, 0); }
		}

		double IIndicator.NumericalValue
		{
			get
			{
				if (this.value is Value)
					return ((Value)this.value).CurrentValue;
				try
				{
					return Convert.ToDouble(this.value, CultureInfo.InvariantCulture);
				}
				catch (Exception)
				{
					return 0d;
				}
			}
			set { this.Value = value; }
		}

		string IIndicator.FormatValue(object value)
		{
			return this.FormatValue(value, 0);
		}

		event EventHandler IIndicator.UnderlyingValueChanged
		{
			add { this.underlyingValueChanged += value; }
			remove { this.underlyingValueChanged -= value; }
		}

		#endregion

		#region Persistence

		[CLSCompliant(false)]
		protected override void Save(IPersistWriter writer)
		{
			base.Save(writer);
			this.propertyManager.Save(writer);
			if (this.propertyManager.ShouldSerialize(writer, 0) && this.value != null && !(this.value is Value))
				writer.Write("Value", Convert.ToString(this.value, CultureInfo.InvariantCulture));
			writer.WriteObject("Appearance", this.appearance, typeof(DigitalAppearance));
			writer.WriteObject("Format", this.format, typeof(ValueFormat));
		}

		[CLSCompliant(false)]
		protected override void Load(IPersistReader reader)
		{
			base.Load(reader);
			this.propertyManager.Load(reader);
			string text = null;
			if (this.propertyManager.ShouldSerialize(reader, 0) && reader.Read("Value", ref text))
			{
				double number;
				object loaded = double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number) ? (object)number : text;
				this.value = this.propertyManager.Set(loaded, 0);
			}
			bool found;
			reader.ReadObject("Appearance", this.appearance, typeof(DigitalAppearance), out found);
			reader.ReadObject("Format", this.format, typeof(ValueFormat), out found);
		}

		#endregion
	}
}
