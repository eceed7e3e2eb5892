using System;
using System.Drawing;
using System.Windows.Forms;

namespace DravoTec.WinForms.Gauge.UI
{
	/// <summary>
	/// The overlay a gauge shows over itself on the developer gesture: the name and version of
	/// the gauge library. A click anywhere on it closes it.
	/// </summary>
	internal sealed class UiDesigner : Panel
	{
		private readonly Label text;

		public UiDesigner(BaseGauge gauge)
		{
			this.BackColor = SystemColors.Info;
			this.text = new Label();
			this.text.Dock = DockStyle.Fill;
			this.text.TextAlign = ContentAlignment.MiddleCenter;
			this.text.ForeColor = SystemColors.InfoText;
			this.text.Text = string.Format("{0}\n{1}", gauge.GetType().FullName, typeof(BaseGauge).Assembly.GetName().Version);
			this.text.Click += new EventHandler(this.OnTextClick);
			this.Controls.Add(this.text);
		}

		private void OnTextClick(object sender, EventArgs e)
		{
			this.OnClick(e);
		}
	}
}
