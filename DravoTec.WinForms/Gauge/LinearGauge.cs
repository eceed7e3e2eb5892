using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using DravoTec.WinForms.Gauge.Customization;
using DravoTec.WinForms.Gauge.Designer;

namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// Base of the straight gauges: linear scales laid along the gauge inside a linear border,
	/// with fillers and markers. The orientation is given by the derived gauge.
	/// </summary>
	public abstract class LinearGauge : Gauge, IGaugeHost
	{
		private readonly LinearScaleCollection scales;

		protected LinearGauge()
		{
			this.scales = new LinearScaleCollection(this);
		}

		/// <summary>
		/// The linear scales of the gauge.
		/// </summary>
		[EldevexDescription("LinearGauge.Scales")]
		[CategoryType(EldevexCategoryType.Behavior)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Editor("DravoTec.Designer.Gauge.ElementItemCollectionEditor, DravoTec.Designer.Gauge.8, Version=8.0.6234.29754, Culture=neutral, PublicKeyToken=a1878e2052c08dce", typeof(UITypeEditor))]
		public new LinearScaleCollection Scales
		{
			get { return this.scales; }
		}

		internal override ScaleCollection GetScales()
		{
			return this.scales;
		}

		/// <summary>
		/// The frame of the gauge.
		/// </summary>
		[EldevexDescription("LinearGauge.Border")]
		[CategoryType(EldevexCategoryType.Appearance)]
		[NotifyParentProperty(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new LinearBorder Border
		{
			get { return (LinearBorder)this.GetBorder(); }
		}

		/// <summary>
		/// The direction the scales run in.
		/// </summary>
		internal abstract Orientation GaugeOrientation { get; }

		/// <summary>
		/// A linear gauge is laid out along its orientation, inside its border.
		/// </summary>
		internal override GaugeElementFactoryBase GetRenderingContext()
		{
			return new GaugeLayoutFactory(this);
		}

		#region IGaugeHost

		bool IGaugeHost.HasBorder()
		{
			return this.GetBorder().Visible;
		}

		IMetaDataBorder IGaugeHost.GetBorder()
		{
			return this.GetBorder().GetMetaData();
		}

		Tree.GaugeCache IGaugeHost.GetTree()
		{
			return this.Cache;
		}

		IGaugeHost IGaugeHost.GetParent()
		{
			return this.OuterGauge as IGaugeHost;
		}

		/// <summary>
		/// Inside an outer gauge, the size the inner gauge was given; alone, the whole surface.
		/// </summary>
		SizeF IGaugeHost.GetPreferredSize()
		{
			InnerBaseLinearGauge inner = this.RelatedInnerGauge as InnerBaseLinearGauge;
			return inner != null ? inner.Size : new SizeF(1f, 1f);
		}

		Orientation IGaugeHost.GetOrientation()
		{
			return this.GaugeOrientation;
		}

		bool IGaugeHost.UseDefaultMargin()
		{
			return this.OuterGauge == null;
		}

		#endregion
	}
}
