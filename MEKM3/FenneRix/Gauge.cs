using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace FenneRix
{
	/// <summary>
	/// A round KPI gauge: a 270° scale from X1 to X4 with the bands "due" (X1 to X2), "warning"
	/// (X2 to X3) and "ok" (X3 to X4), a needle at Value, the value as text in the middle and the
	/// caption (Text) below. UsePercent shows the value as percent (Value 0.42 = 42 %), else as a
	/// whole number. AvoidZero shows a value above 0 that would round to 0 as the smallest step
	/// (1 % or 1), so a small share never reads as nothing. The thresholds are applied by
	/// SetThresholds after X1 to X4 are set. BorderType 1 draws the raised frame; any other value
	/// (e.g. 20 for a gauge without data) a flat one.
	/// </summary>
	public class Gauge : Control
	{
		private double value;
		private double x1 = 0, x2 = 0.3, x3 = 0.7, x4 = 1;
		private double[] thresholds = new double[] { 0, 0.3, 0.7, 1 };
		private int borderType = 1;

		public Gauge()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
			Size = new Size(150, 150);
		}

		[DefaultValue(false)]
		public bool AvoidZero { get; set; }

		[DefaultValue(false)]
		public bool UsePercent { get; set; }

		[DefaultValue(1)]
		public int BorderType
		{
			get { return borderType; }
			set { borderType = value; Invalidate(); }
		}

		public void SetBordertype(int Type)
		{
			BorderType = Type;
		}

		[DefaultValue(0D)]
		public double Value
		{
			get { return value; }
			set { this.value = value; Invalidate(); }
		}

		public double X1 { get { return x1; } set { x1 = value; } }
		public double X2 { get { return x2; } set { x2 = value; } }
		public double X3 { get { return x3; } set { x3 = value; } }
		public double X4 { get { return x4; } set { x4 = value; } }

		/// <summary>
		/// Takes X1 to X4 as the new scale and band limits and redraws.
		/// </summary>
		public void SetThresholds()
		{
			thresholds = new double[] { x1, x2, x3, x4 };
			Invalidate();
		}

		[Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
		public override string Text
		{
			get { return base.Text; }
			set { base.Text = value; Invalidate(); }
		}

		protected override void OnEnabledChanged(EventArgs e)
		{
			base.OnEnabledChanged(e);
			Invalidate();
		}

		/// <summary>The angle of a scale value: 135° at X1 and 405° at X4, clamped to the scale.</summary>
		private float AngleOf(double v)
		{
			double min = thresholds[0], max = thresholds[3];
			if (max <= min) return 135f;
			double f = (v - min) / (max - min);
			if (f < 0) f = 0;
			if (f > 1) f = 1;
			return (float)(135 + 270 * f);
		}

		private string ValueText()
		{
			double shown = UsePercent ? value * 100 : value;
			double rounded = Math.Round(shown);
			if (AvoidZero && shown > 0 && rounded == 0) rounded = 1;
			return rounded.ToString("0") + (UsePercent ? " %" : "");
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			g.SmoothingMode = SmoothingMode.AntiAlias;

			Rectangle client = ClientRectangle;
			if (client.Width < 10 || client.Height < 10) return;
			int captionHeight = Font.Height + 4;
			int size = Math.Min(client.Width, client.Height - captionHeight) - 8;
			if (size < 10) return;
			Rectangle dial = new Rectangle(client.Left + (client.Width - size) / 2, client.Top + 4, size, size);

			Color frame = Enabled ? SystemColors.ControlDark : SystemColors.ControlLight;
			if (borderType == 1)
				ControlPaint.DrawBorder3D(g, client, Border3DStyle.Raised);
			else
				ControlPaint.DrawBorder(g, client, frame, ButtonBorderStyle.Solid);

			// The three bands, drawn as a thick arc inside the dial.
			int bandWidth = Math.Max(4, size / 10);
			Rectangle arc = Rectangle.Inflate(dial, -bandWidth, -bandWidth);
			Color[] bandColors = Enabled
				? new Color[] { Color.FromArgb(255, 80, 80), Color.FromArgb(255, 210, 60), Color.FromArgb(90, 200, 90) }
				: new Color[] { SystemColors.ControlLight, SystemColors.ControlLight, SystemColors.ControlLight };
			for (int i = 0; i < 3; i++)
			{
				float from = AngleOf(thresholds[i]);
				float to = AngleOf(thresholds[i + 1]);
				if (to <= from) continue;
				using (Pen pen = new Pen(bandColors[i], bandWidth))
					g.DrawArc(pen, arc, from, to - from);
			}

			// The needle from the centre to the band.
			PointF centre = new PointF(dial.Left + dial.Width / 2f, dial.Top + dial.Height / 2f);
			if (Enabled)
			{
				double angle = AngleOf(value) * Math.PI / 180;
				float length = arc.Width / 2f;
				PointF tip = new PointF(centre.X + (float)(Math.Cos(angle) * length), centre.Y + (float)(Math.Sin(angle) * length));
				using (Pen needle = new Pen(ForeColor, Math.Max(2, size / 50)))
				{
					needle.EndCap = LineCap.Triangle;
					g.DrawLine(needle, centre, tip);
				}
				float hub = Math.Max(4, size / 15);
				using (Brush b = new SolidBrush(ForeColor))
					g.FillEllipse(b, centre.X - hub / 2, centre.Y - hub / 2, hub, hub);
			}

			using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
			{
				Color textColor = Enabled ? ForeColor : SystemColors.GrayText;
				using (Brush b = new SolidBrush(textColor))
				{
					if (Enabled)
					{
						RectangleF valueRect = new RectangleF(dial.Left, centre.Y + size / 6f, dial.Width, Font.Height * 1.5f);
						using (Font bold = new Font(Font, FontStyle.Bold))
							g.DrawString(ValueText(), bold, b, valueRect, sf);
					}
					RectangleF captionRect = new RectangleF(client.Left, dial.Bottom, client.Width, client.Bottom - dial.Bottom);
					g.DrawString(Text, Font, b, captionRect, sf);
				}
			}
		}
	}
}
