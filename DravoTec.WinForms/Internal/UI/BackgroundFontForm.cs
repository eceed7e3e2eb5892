/*
 * A drop-down form that edits a chart's font and text color through a compact FontPicker.
 * InitializeForm builds the picker, and LoadState then fills it from the chart. After that, each
 * font or color change in the picker is pushed back to the chart through ApplyChartStyle.
 */
namespace DravoTec.WinForms.Internal.UI
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	using SysaVo.WinForms.Internal;

	using DravoTec.WinForms.Adornments;

	internal class BackgroundFontForm : DropDownMenuForm
	{
		private IContainer m_components;
		private FontPicker fontPicker;

		/// <summary>
		/// Sets each property only when it differs, so an unchanged font or color is not assigned
		/// to the chart again.
		/// </summary>
		internal static void ApplyChartStyle(Chart _chart, Font font, Color color)
		{
			if (!_chart.Font.Equals(font))
			{
				_chart.Font = font;
			}
			if (_chart.ForeColor != color)
			{
				_chart.ForeColor = color;
			}
		}

		public BackgroundFontForm()
		{
		}

		/// <summary>
		/// fontPicker only exists after InitializeForm, so this must run after it or it throws on a
		/// null picker.
		/// </summary>
		public override void LoadState(object state)
		{
			base.LoadState(state);
			// Cloned so the picker edits its own font object rather than the chart's.
			fontPicker.SelectedFont = (Font)this.Chart.Font.Clone();
			fontPicker.SelectedColor = this.Chart.ForeColor;
		}

		public void OnSelectionChanged(object sender, EventArgs e)
		{
			// Both picker events land here, so a change to either one reapplies both font and
			// color, each compared against the chart first.
			ApplyChartStyle(this.Chart, (Font)fontPicker.SelectedFont.Clone(), fontPicker.SelectedColor);
		}

		public override Size GetDefaultSize()
		{
			return new Size(240, 100);
		}

		public override void InitializeForm()
		{
			this.__FormInit();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && m_components != null)
			{
				m_components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void __FormInit()
		{
			fontPicker = new FontPicker();
			SuspendLayout();
			fontPicker.BackColor = Color.Transparent;
			fontPicker.DisplayCompact = true;
			fontPicker.Location = new Point(7, 7);
			fontPicker.Name = "m_fontPicker";
			fontPicker.ShowGradientBackground = false;
			fontPicker.Size = new Size(192, 80);
			fontPicker.TabIndex = 0;
			// Both events are wired to one handler, which keeps the chart in step with whichever
			// value changed.
			fontPicker.SelectedFontChanged += new EventHandler(OnSelectionChanged);
			fontPicker.SelectedColorChanged += new EventHandler(OnSelectionChanged);
			Controls.Add(fontPicker);
			Name = "BackgroundFontForm";
			Size = new Size(240, 100);
			Controls.SetChildIndex(fontPicker, 0);
			ResumeLayout(false);
		}
	}
}
