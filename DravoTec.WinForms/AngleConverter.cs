using System;
using System.Drawing;

namespace DravoTec.WinForms
{
    /// <summary>
    /// Angle conversions and the rounding helpers of the axis and 3D layout.
    /// </summary>
    internal static class AngleConverter
    {
        internal static double ToRadians(double degrees)
        {
            return degrees * Math.PI / 180.0;
        }

        internal static double ToDegrees(double radians)
        {
            return radians * 180.0 / Math.PI;
        }

        /// <summary>Degrees to radians.</summary>
        internal static double b(double degrees)
        {
            return ToRadians(degrees);
        }

        /// <summary>Radians to degrees.</summary>
        internal static double a(double radians)
        {
            return ToDegrees(radians);
        }

        /// <summary>Brings an angle in degrees into 0 (inclusive) to 360 (exclusive).</summary>
        internal static void Normalize(ref double degrees)
        {
            degrees %= 360.0;
            if (degrees < 0)
                degrees += 360.0;
        }

        internal static void Normalize(ref int degrees)
        {
            degrees %= 360;
            if (degrees < 0)
                degrees += 360;
        }

        /// <summary>Same as <see cref="Normalize(ref double)"/>.</summary>
        internal static void a(ref double degrees)
        {
            Normalize(ref degrees);
        }

        /// <summary>Limits a label angle to -90 to 90 degrees.</summary>
        internal static void ValidateAngle(ref short degrees)
        {
            if (degrees > 90)
                degrees = 90;
            else if (degrees < -90)
                degrees = -90;
        }

        /// <summary>Gets the distance between two points.</summary>
        internal static double a(Point first, Point second)
        {
            double dx = second.X - first.X;
            double dy = second.Y - first.Y;
            return Math.Sqrt(dx * dx + dy * dy);
        }

        /// <summary>
        /// Maps an axis angle in degrees onto the parametric angle of an ellipse with the given
        /// radii, so that the point at that angle lies on the ray of the axis angle. A horizontal
        /// ellipse swaps the radii.
        /// </summary>
        internal static double a(double degrees, double radiusX, double radiusY, bool horizontal)
        {
            if (horizontal)
            {
                double temp = radiusX;
                radiusX = radiusY;
                radiusY = temp;
            }
            if (radiusX <= 0 || radiusY <= 0)
                return degrees;
            double radians = ToRadians(degrees);
            double parametric = Math.Atan2(Math.Sin(radians) * radiusX, Math.Cos(radians) * radiusY);
            return ToDegrees(parametric);
        }

        internal static double Floor(double value)
        {
            return Math.Floor(value);
        }

        internal static double Ceiling(double value)
        {
            return Math.Ceiling(value);
        }

        internal static double Round(double value)
        {
            return Math.Round(value);
        }
    }
}
