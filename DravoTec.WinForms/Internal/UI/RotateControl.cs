namespace DravoTec.WinForms.Internal.UI
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// Control that rotates the 3D view with the mouse: dragging sideways turns the view around
	/// the vertical axis (AngleY), dragging up and down tilts it (AngleX). While dragging,
	/// TrackingChanged is raised at every change of an angle. A dot on the background shows the
	/// current angles.
	/// </summary>
	[ToolboxItem(false)]
	internal class RotateControl : Control
	{
		/// <summary>Degrees per pixel of mouse movement.</summary>
		const int DegreesPerPixel = 2;
		const int DotSize = 8;

		int angleX;
		int angleY;
		bool drawFocus = true;
		bool tracking;
		Point trackStart;
		int trackAngleX;
		int trackAngleY;

		public event EventHandler TrackingChanged;

		public RotateControl()
		{
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true);
			Cursor = Cursors.SizeAll;
		}

		/// <summary>Tilt of the view in degrees (0..359).</summary>
		[DefaultValue(0)]
		public int AngleX
		{
			get { return angleX; }
			set { angleX = Normalize(value); Invalidate(); }
		}

		/// <summary>Turn of the view in degrees (0..359).</summary>
		[DefaultValue(0)]
		public int AngleY
		{
			get { return angleY; }
			set { angleY = Normalize(value); Invalidate(); }
		}

		/// <summary>Whether the angle dot is drawn (the view can be rotated).</summary>
		[DefaultValue(true)]
		public bool DrawFocus
		{
			get { return drawFocus; }
			set { drawFocus = value; Invalidate(); }
		}

		static int Normalize(int angle)
		{
			angle %= 360;
			return angle < 0 ? angle + 360 : angle;
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			if (e.Button != MouseButtons.Left)
				return;
			tracking = true;
			trackStart = e.Location;
			trackAngleX = angleX;
			trackAngleY = angleY;
			Capture = true;
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			if (!tracking)
				return;
			int x = Normalize(trackAngleX + (e.Y - trackStart.Y) * DegreesPerPixel);
			int y = Normalize(trackAngleY + (e.X - trackStart.X) * DegreesPerPixel);
			if (x == angleX && y == angleY)
				return;
			angleX = x;
			angleY = y;
			Invalidate();
			if (TrackingChanged != null)
				TrackingChanged(this, EventArgs.Empty);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			tracking = false;
			Capture = false;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (!drawFocus)
				return;
			// The dot moves across the control with the turn and down it with the tilt; angles
			// past 180 count as negative, so the centre is the front view.
			Rectangle client = ClientRectangle;
			int turn = angleY > 180 ? angleY - 360 : angleY;
			int tilt = angleX > 180 ? angleX - 360 : angleX;
			int cx = client.Left + client.Width / 2 + turn * (client.Width - DotSize) / 360;
			int cy = client.Top + client.Height / 2 + tilt * (client.Height - DotSize) / 180;
			using (Brush brush = new SolidBrush(SystemColors.Highlight))
				e.Graphics.FillEllipse(brush, cx - DotSize / 2, cy - DotSize / 2, DotSize, DotSize);
		}
	}
}
