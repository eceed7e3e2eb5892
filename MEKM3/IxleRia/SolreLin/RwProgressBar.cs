/*
 * Paints the progress bar's marquee mode itself: a row of copies of an image, or of filled circles
 * when no image is set, slides rightwards across the bar. Setting Style to Marquee turns on user
 * painting and starts a 50 ms timer that moves a shared offset 2 pixels per tick and repaints. Any
 * other style stops and discards a running timer. OnPaint lays the copies out leftwards from that
 * offset and pulls the offset back by one spacing once the leading copy passes the right edge, so
 * the row seems to scroll without end.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IxleRia.SolreLin
{
	public class RwProgressBar : ProgressBar
	{

		public RwProgressBar()
		{
			this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
		}

		protected override void Dispose(bool disposing) 
		{
			if (timer != null)
			{
				timer.Stop();
				timer.Dispose();
				timer = null;
			}
			if (marqueeBrush != null)
			{
				marqueeBrush.Dispose();
				marqueeBrush = null;
			}
			base.Dispose (disposing);
		}

		private System.Windows.Forms.Timer timer;
		private int marqueeValue;
		private Image marqueeImage = Properties.Resources.dm_stapler_visual_16;
		public Image MarqueeImage 
		{
			set 
			{
				marqueeImage = value;
				if (this.Style == ProgressBarStyle.Marquee) 
				{
					this.Invalidate();
				}
			}
			get 
			{
				return marqueeImage;
			}
		}
		private Brush marqueeBrush = new SolidBrush(Color.Gray);
		private Color marqueeColor = Color.Gray;
		public Color MarqueeColor
		{
			set
			{
				marqueeColor = value;
				if (marqueeBrush != null)
					marqueeBrush.Dispose();
				marqueeBrush = new SolidBrush(marqueeColor);
				if (this.Style == ProgressBarStyle.Marquee)
				{
					this.Invalidate();
				}
			}
			get
			{
				return marqueeColor;
			}
		}

		/// <summary>
		/// Hides the base property rather than overriding it, so only assignments made through an
		/// RwProgressBar reference start or stop the marquee timer.
		/// </summary>
		public new ProgressBarStyle Style 
		{
			set 
			{
				base.Style = value;
				if (value == ProgressBarStyle.Marquee) 
				{
					this.SetStyle(ControlStyles.UserPaint, true);
					marqueeValue = 0;
					// No timer is created in the designer, and an existing one is reused, so
					// repeated Marquee assignments do not stack timers.
					if (!this.DesignMode && timer == null) 
					{
						timer = new Timer();
						timer.Interval = 50;
						timer.Tick += new EventHandler(Timer_Tick);
						timer.Start();
					}
				} 
				else if (timer != null) 
				{
					this.SetStyle(ControlStyles.UserPaint, false);
					timer.Stop();
					timer.Dispose();
					timer = null;
				}
			}
			get
			{
				return base.Style;
			}
		}

		void Timer_Tick(object sender, EventArgs e) 
		{
			marqueeValue+=2;
			this.Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e) 
		{
			// The native bar background is drawn first whenever visual styles allow it.
			if (ProgressBarRenderer.IsSupported)
				ProgressBarRenderer.DrawHorizontalBar(e.Graphics, e.ClipRectangle);
			if (marqueeImage == null) 
			{
				Rectangle r = e.ClipRectangle;
				// Each circle is a square 6 pixels shorter than the clip height, e.g. height 20
				// gives 14×14 circles spaced 28 pixels apart.
				r.Width = r.Height - 6;
				r.Height = r.Height - 6;
				int i = marqueeValue - r.Width;
				// Wrap-around example: with clip width 100 and offset 116, i is 102, so the offset
				// drops to 88 for the next frame.
				if (i > e.ClipRectangle.Width)
					marqueeValue -= 2 * r.Width;
				do
				{
					e.Graphics.FillEllipse(marqueeBrush, i, 2, r.Width, r.Height);
					i -= 2 * r.Width;
				}
				while (i > -r.Width);
			} 
			else 
			{
				Size s = marqueeImage.Size;
				// Centres the image vertically, e.g. clip height 20 and image height 16 give y =
				// 2; copies are spaced 1.5 image widths apart.
				int y = (e.ClipRectangle.Height - s.Height + 1) / 2;
				int x = marqueeValue - s.Width;
				if (x > e.ClipRectangle.Width)
					marqueeValue -= s.Width + s.Width / 2;
				do
				{
					e.Graphics.DrawImage(marqueeImage, x, y, marqueeImage.Width, marqueeImage.Height);
					x = x - s.Width - s.Width / 2;
				}
				while (x > -s.Width);
			}
		}

	}
}
