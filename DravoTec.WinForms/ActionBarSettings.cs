/*
 * Wraps a chart's action bar so its enabled state reads and writes straight through to that
 * control.
 */
using System.Windows.Forms;

namespace DravoTec.WinForms
{
	public class ActionBarSettings
	{
		private Chart m_pChart;

		/// <summary>
		/// Nothing is cached, so each get or set goes directly to the action bar.
		/// </summary>
		public bool Enabled
		{
		  get
		  {
				return ((Control)m_pChart.ActionBar).Enabled;
			}
		  set
		  {
				((Control)m_pChart.ActionBar).Enabled = value;
			}
	  }

			internal ActionBarSettings(Chart pChart)
			{
				m_pChart = pChart;
			}
	}
}
