using System;
using System.Drawing;

namespace DravoTec.WinForms.Gauge.Tree
{
	/// <summary>
	/// A point given by its distance from the centre and its angle in degrees, measured as
	/// System.Drawing rotates (clockwise on screen from the positive x axis).
	/// </summary>
	internal struct RadialPoint
	{
		private float radius;

		private float angle;

		public RadialPoint(float radius, float angle)
		{
			this.radius = radius;
			this.angle = angle;
		}

		public float Radius
		{
			get { return this.radius; }
			set { this.radius = value; }
		}

		public float Angle
		{
			get { return this.angle; }
			set { this.angle = value; }
		}

		/// <summary>
		/// The point (Radius, 0) turned by Angle about the origin.
		/// </summary>
		public PointF CartesianCoordinate
		{
			get
			{
				double radians = this.angle * Math.PI / 180.0;
				return new PointF((float)(this.radius * Math.Cos(radians)), (float)(this.radius * Math.Sin(radians)));
			}
		}

		public override string ToString()
		{
			return string.Format("({0}; {1}°)", this.radius, this.angle);
		}
	}
}
