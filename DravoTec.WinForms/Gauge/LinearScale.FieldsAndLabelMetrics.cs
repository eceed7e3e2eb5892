namespace DravoTec.WinForms.Gauge
{
	using System.Drawing;
	using DravoTec.WinForms.Gauge.Labeling;
	using ELDEVEX = SysaVo.WinForms.Internal;

	public sealed partial class LinearScale
	{
		/// <summary>
		/// Property names of the manager, in slot order: 0 Inverted, 1 FillerVolume, 2 Stripes,
		/// 3 Size, 4 Layout.
		/// </summary>
		private static readonly string[] i;

		private ELDEVEX.PropertyManager xr;

		/// <summary>
		/// Inverted: the scale runs from its far end.
		/// </summary>
		private bool h;

		/// <summary>
		/// Size: the length of the scale as a fraction of the gauge.
		/// </summary>
		private float xp;

		/// <summary>
		/// FillerVolume: the part of the thickness the fillers share.
		/// </summary>
		private float xq;

		private LinearStripCollection xn;

		private LayoutAttributes xo;

		/// <summary>
		/// The length the positions are worked out on.
		/// </summary>
		private float AppliedSize
		{
			get { return this.xp; }
		}

		/// <summary>
		/// A property changed: the gauge is drawn again.
		/// </summary>
		private void ax()
		{
			this.Invalidate();
		}

		/// <summary>
		/// The alignment of the scale's labels, taken from its layout.
		/// </summary>
		private ContentAlignment m()
		{
			return this.Layout.Alignment;
		}

		private sealed partial class LabelOffsetProvider
		{
			private readonly LinearScale xt;

			/// <summary>
			/// The length of the scale: the room the labels share.
			/// </summary>
			float ILabelMetrics.Ascent
			{
				get { return this.xt.AppliedSize; }
			}

			/// <summary>
			/// Labels of a linear scale stand on one line.
			/// </summary>
			int ILabelMetrics.LineCount
			{
				get { return 1; }
			}

			float ILabelMetrics.Leading
			{
				get { return this.Leading; }
			}
		}
	}
}
