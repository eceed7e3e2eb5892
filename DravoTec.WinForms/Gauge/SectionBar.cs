/*
 * Draws a section as a strip whose style comes from a lazily built IStripStyle adapter. The
 * adapter takes color and start/end values from its own section and reads every other style value
 * live from the bar adapter of the section's related scale, so a section matches the scale strip
 * except for color and extent.
 */
namespace DravoTec.WinForms.Gauge
{
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using SysaVo.WinForms;
	using SysaVo.WinForms.Internal;
	using DravoTec.WinForms.Gauge.Primitives;
	using DravoTec.WinForms.Gauge.Tree;

	/// <summary>
	/// Implements the bar that draws a section.
	/// </summary>
	public sealed class SectionBar : BaseSectionBar
	{
		private IStripStyle adapter;

		#region Constructor
		/// <summary>
		/// Creates instance of the class for the specified section.
		/// </summary>
		/// <param name="section">The section drawn by the bar.</param>
		public SectionBar(Section section) : base(section)
		{
		}
		#endregion
		#region Adapter
		internal override IStripStyle Adapter
		{
			get
			{
				// Built on first read and then cached; the cast holds because the constructor only
				// accepts a Section.
				if (adapter == null)
					adapter = new SectionTreeAdapter((Section) Section);
				return adapter;
			}
		}
		private sealed class SectionTreeAdapter : IStripStyle
		{
			private Section section;

			public SectionTreeAdapter(Section section)
			{
				this.section = section;
			}
			private IStripStyle ScaleStyle
			{
				// Read anew on every call, so a scale's style changes show at once; the section's
				// RelatedScale must be set before any delegated value is read.
				get {return section.RelatedScale.Bar.Adapter;}
			}
			float IStripStyle.Radius
			{
				get {return ScaleStyle.Radius;}
			}
			float IStripStyle.Thickness2
			{
				get {return ScaleStyle.Thickness2;}
			}
			BarBorder IStripStyle.BorderElement
			{
				get {return ScaleStyle.BorderElement;}
			}
			Color IStripStyle.AlternateColor2
			{
				get {return ScaleStyle.AlternateColor2;}
			}
			Color IStripStyle.Color
			{
				get {return ((IColorable) section).AppliedColor;}
			}
			HatchStyle IStripStyle.Hatch
			{
				get {return ScaleStyle.Hatch;}
			}
			StripFillType IStripStyle.FillType2
			{
				get {return ScaleStyle.FillType2;}
			}
			double IStripStyle.StartValue
			{
				get {return section.MinValue;}
			}
			double IStripStyle.EndValue
			{
				get {return section.MaxValue;}
			}
			/// <summary>
			/// Gradient stays off for sections whatever the scale's settings.
			/// </summary>
			bool IStripStyle.IsGradient
			{
				get {return false;}
			}
		}
		#endregion Adapter
	}
}
