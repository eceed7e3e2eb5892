using System;
using System.Drawing;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms
{
	/// <summary>
	/// The custom grid lines of an axis (<see cref="Axis.CustomGridLines"/>). Lines added to the
	/// collection are attached to the axis; they are drawn over the plot area after the axis
	/// sections.
	/// </summary>
	internal sealed class AxisDecorator : LabelAwareCollection<CustomGridLine>, IDisposable
	{
		private Axis axis;

		public AxisDecorator()
			: this(null, null)
		{
		}

		internal AxisDecorator(IAmbient ambient, Axis axis)
			: base(ambient, true, RepaintFlags.Invalidate)
		{
			this.axis = axis;
		}

		protected override void PrepareItemBeforeAdding(CustomGridLine item, int index)
		{
			if (item != null)
				item.Axis = axis;
			base.PrepareItemBeforeAdding(item, index);
		}

		internal void SetAxis(Axis value)
		{
			axis = value;
			foreach (CustomGridLine line in this)
				line.Axis = value;
		}

		/// <summary>Draws the lines (and their titles) over the plot area.</summary>
		internal void Paint(SeriesPainter painter)
		{
			foreach (CustomGridLine line in this)
			{
				if (line.Axis == null)
					line.Axis = axis;
				line.Paint(painter);
			}
		}

		/// <summary>
		/// Margin pass of the axis: the lines are drawn with the plot, so nothing is reserved in
		/// the margins.
		/// </summary>
		internal void a(ScaleInfoBase scaleInfo, Axis owner, RepaintFlags flags, ref Rectangle bounds, IGraphicsEx graphics)
		{
			if (axis == null)
				SetAxis(owner);
		}

		/// <summary>The grid line under the hit-test point of <paramref name="painter"/>, if any.</summary>
		internal IHitTestElement HitTest(SeriesPainter painter, Axis owner, bool includeTitles)
		{
			return null;
		}

		public void Dispose()
		{
			axis = null;
		}
	}
}
