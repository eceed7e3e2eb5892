using System;
using System.ComponentModel;
using DravoTec.WinForms.Gauge.Designer;
using DravoTec.WinForms.Gauge.Primitives;
using DravoTec.WinForms.Gauge.Tree;

namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// Base of the gauges built on scales (radial and linear gauges). The value of the gauge is
	/// the value of its main indicator: the main indicator of its main scale.
	/// </summary>
	public abstract class Gauge : BaseGauge, IIndicator
	{
		private EventHandler underlyingValueChanged;

		protected Gauge()
		{
		}

		/// <summary>
		/// The scales of the gauge.
		/// </summary>
		internal abstract ScaleCollection GetScales();

		/// <summary>
		/// The scales of the gauge.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ScaleCollection Scales
		{
			get { return this.GetScales(); }
		}

		internal Scale GetScale(int index)
		{
			return this.GetScales()[index];
		}

		/// <summary>
		/// The main scale: the first scale marked Main, else the first scale; null without scales.
		/// </summary>
		internal Scale MainScale
		{
			get
			{
				ScaleCollection scales = this.GetScales();
				foreach (Scale scale in scales)
				{
					if (scale.Main)
						return scale;
				}
				return scales.Count > 0 ? scales[0] : null;
			}
		}

		/// <summary>
		/// The main indicator: the indicator marked Main on the main scale, else its first
		/// indicator; null when there is none.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Indicator MainIndicator
		{
			get
			{
				Scale scale = this.MainScale;
				if (scale == null)
					return null;
				foreach (Indicator indicator in scale.Indicators)
				{
					if (indicator.Main)
						return indicator;
				}
				return scale.Indicators.Count > 0 ? scale.Indicators[0] : null;
			}
		}

		private Indicator RequireMainIndicator()
		{
			Indicator indicator = this.MainIndicator;
			if (indicator == null)
				throw new InvalidOperationException("The gauge has no indicator to hold its value.");
			return indicator;
		}

		/// <summary>
		/// The value of the main indicator.
		/// </summary>
		[EldevexDescription("Gauge.Value")]
		[CategoryType(EldevexCategoryType.Behavior)]
		[Bindable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public object Value
		{
			get
			{
				Indicator indicator = this.MainIndicator;
				return indicator != null ? indicator.Value : null;
			}
			set { this.RequireMainIndicator().Value = value; }
		}

		/// <summary>
		/// The value of the main indicator as a number.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double MainValue
		{
			get
			{
				Indicator indicator = this.MainIndicator;
				return indicator != null ? indicator.NumericalValue : 0d;
			}
			set { this.RequireMainIndicator().NumericalValue = value; }
		}

		/// <summary>
		/// The scales are drawn inside the border, with the images, titles and inner gauges.
		/// </summary>
		internal override void BuildNodeTree()
		{
			base.BuildNodeTree();
			this.GetBorder().InsideItemsNode.Children.Add(this.GetScales().CollectionNode);
		}

		#region IIndicator

		object IIndicator.DisplayedValue
		{
			get
			{
				Indicator indicator = this.MainIndicator;
				return indicator != null ? indicator.DisplayedValue : null;
			}
		}

		object IIndicator.Value
		{
			get { return this.Value; }
			set { this.Value = value; }
		}

		double IIndicator.NumericalValue
		{
			get { return this.MainValue; }
			set { this.MainValue = value; }
		}

		string IIndicator.FormatValue(object value)
		{
			return this.RequireMainIndicator().FormatValue(value);
		}

		event EventHandler IIndicator.UnderlyingValueChanged
		{
			add { this.underlyingValueChanged += value; }
			remove { this.underlyingValueChanged -= value; }
		}

		#endregion
	}
}
