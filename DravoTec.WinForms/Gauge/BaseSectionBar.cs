using System.ComponentModel;
using DravoTec.WinForms.Gauge.Designer;
using DravoTec.WinForms.Gauge.Primitives;
using DravoTec.WinForms.Gauge.Tree;

namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// Base of the bars of a scale and of its sections: the bar is drawn in the color of the
	/// section (or scale) it belongs to, through the strip style its Adapter gives.
	/// </summary>
	[TypeConverter(typeof(GaugeExpandableConverter))]
	public abstract class BaseSectionBar : BaseColorable
	{
		/// <summary>
		/// The section (or scale) the bar belongs to.
		/// </summary>
		internal readonly BaseSection scale;

		internal BaseSectionBar(BaseSection owner)
		{
			this.scale = owner;
		}

		/// <summary>
		/// The section (or scale) the bar belongs to.
		/// </summary>
		internal BaseSection Section
		{
			get { return this.scale; }
		}

		/// <summary>
		/// How the bar is drawn: thickness, radius, colors, fill and the values it spans.
		/// </summary>
		internal abstract IStripStyle Adapter { get; }

		internal override BaseGauge RelatedGauge
		{
			get { return this.scale != null ? this.scale.RelatedGauge : null; }
		}

		/// <summary>
		/// While the bar has no color of its own, it takes the color of its section.
		/// </summary>
		internal override IColorable ColorableLink
		{
			get { return this.scale as IColorable; }
		}
	}
}
