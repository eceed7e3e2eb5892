using System;

namespace DravoTec.WinForms.Statistical
{
	public sealed partial class LegendBox
	{
		internal void Attach(Statistics statistics)
		{
			SetStatistics(statistics);
			RefreshItems(true);
		}

		/// <summary>Measures the rows again and repaints the legend.</summary>
		internal void RefreshItems(bool resize)
		{
			isDirty = true;
			if (statistics != null && statistics.Chart != null)
				Repaint();
		}

		internal void SetVisible(bool visible)
		{
			Visible = visible;
		}

		internal void a(bool resize)
		{
			RefreshItems(resize);
		}

		internal void f()
		{
			if (statistics != null && statistics.Chart != null)
				Repaint();
		}
	}
}
