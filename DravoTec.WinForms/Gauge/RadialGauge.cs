using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using DravoTec.WinForms.Gauge.Designer;

namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// A round gauge: radial scales drawn inside a radial border, with needles and markers
	/// turning to the value.
	/// </summary>
	/// <example>
	/// RadialGauge gauge = new RadialGauge();
	/// RadialScale scale = new RadialScale(0, 100);
	/// gauge.Scales.Add(scale);
	/// scale.Indicators.Add(new Needle(NeedleStyle.Needle01, Color.Red));
	/// gauge.MainValue = 42;
	/// </example>
	[ToolboxItem(true)]
	public class RadialGauge : Gauge
	{
		private readonly RadialScaleCollection scales;

		public RadialGauge()
		{
			this.scales = new RadialScaleCollection(this);
		}

		/// <summary>
		/// The radial scales of the gauge.
		/// </summary>
		[EldevexDescription("RadialGauge.Scales")]
		[CategoryType(EldevexCategoryType.Behavior)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Editor("DravoTec.Designer.Gauge.ElementItemCollectionEditor, DravoTec.Designer.Gauge.8, Version=8.0.6234.29754, Culture=neutral, PublicKeyToken=a1878e2052c08dce", typeof(UITypeEditor))]
		public new RadialScaleCollection Scales
		{
			get { return this.scales; }
		}

		internal override ScaleCollection GetScales()
		{
			return this.scales;
		}

		/// <summary>
		/// The round frame of the gauge.
		/// </summary>
		[EldevexDescription("RadialGauge.Border")]
		[CategoryType(EldevexCategoryType.Appearance)]
		[NotifyParentProperty(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RadialBorder Border
		{
			get { return (RadialBorder)this.GetBorder(); }
		}

		protected internal override Border CreateBorder()
		{
			return new RadialBorder(this);
		}

		protected override Size DefaultSizeInPixels
		{
			get { return new Size(250, 250); }
		}
	}
}
