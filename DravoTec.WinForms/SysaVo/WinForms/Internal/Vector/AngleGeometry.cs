/*
 * Static helpers for angle and ellipse geometry on integer coordinates, with angles in degrees
 * except in SlideRectangleAway. OffsetPointByAngle converts degrees to radians and places a point
 * on an axis-aligned ellipse from its radii and origin; OffsetPointRounded and AdjustAngleToward
 * build on it. DistanceToEllipse gives a signed margin between a point and an ellipse boundary,
 * and SlideRectangleAway applies it to a rectangle's four corners to decide whether, and how far,
 * to move the rectangle.
 */
using System;
using System.Linq;
using System.Drawing;

namespace SysaVo.WinForms.Internal.Vector
{
    internal static class AngleGeometry
    {
        /// <summary>
        /// Added before flooring so a value a hair below an integer still floors to it, e.g.
        /// 2.9999999999999996 floors to 3, not 2.
        /// </summary>
        public const double Epsilon = 1E-13;

        public static double FloorWithTolerance(double value)
        {
            return Math.Floor(value + Epsilon);
        }

        /// <summary>
        /// Repeatedly adds or subtracts 360 until the angle lies in [0, 360), e.g. -30 becomes 330
        /// and 725 becomes 5.
        /// </summary>
        public static void NormalizeDegrees(ref double angle)
        {
            if (angle < 0.0)
            {
                while (angle < 0.0)
                {
                    angle += 360.0;
                }
                return;
            }
            if (angle >= 360.0)
            {
                do
                {
                    angle -= 360.0;
                }
                while (angle >= 360.0);
            }
        }

        public static double DegreesToRadians(double degrees)
        {
            return degrees * Math.PI / 180.0;
        }

        public static double RadiansToDegrees(double radians)
        {
            return radians * 180.0 / Math.PI;
        }

        /// <summary>
        /// Returns the ellipse radius in the point's direction minus the point's distance from the
        /// centre: positive inside, zero on the boundary, negative outside.
        /// </summary>
        public static double DistanceToEllipse(int x, int y, int centerX, int centerY, int radiusX, int radiusY)
        {
            x -= centerX;
            y -= centerY;
            // A point on either axis relative to the centre skips the slope and measures against
            // the radius along that axis.
            if (x == 0)
            {
                return (double)radiusY - Math.Abs((double)y);
            }
            if (y == 0)
            {
                return (double)radiusX - Math.Abs((double)x);
            }
            // The sign of the slope and the quadrant drop out because only squared sin and cos are
            // used. Example: radii 4 and 2, offset (2,2) gives an ellipse radius of about 2.53
            // against a distance of about 2.83, so the result is about -0.30 and the point is
            // outside.
            double slope = (double)y / (double)x;
            double angle = Math.Atan(slope);
            double sin = Math.Sin(angle);
            double cos = Math.Cos(angle);
            double radiusXSquared = (double)radiusX * (double)radiusX;
            double radiusYSquared = (double)radiusY * (double)radiusY;
            double ellipseRadius = Math.Sqrt(radiusXSquared * radiusYSquared / (radiusXSquared * sin * sin + radiusYSquared * cos * cos));
            double pointDistance = Math.Sqrt((double)x * (double)x + (double)y * (double)y);
            return ellipseRadius - pointDistance;
        }

        /// <summary>
        /// Returns false and leaves rect unchanged as soon as any corner lies outside the ellipse.
        /// Here angle is in radians, because it goes straight to Cos and Sin.
        /// </summary>
        public static bool SlideRectangleAway(ref Rectangle rect, ref Rectangle ellipse, double angle)
        {
            int radiusX = ellipse.Width / 2;
            int radiusY = ellipse.Height / 2;
            int centerX = (ellipse.X + ellipse.Right) / 2;
            int centerY = (ellipse.Y + ellipse.Bottom) / 2;
            double distance = AngleGeometry.DistanceToEllipse(rect.Right, rect.Y, centerX, centerY, radiusX, radiusY);
            if (distance < 0.0)
            {
                return false;
            }
            double minDistance = distance;
            distance = AngleGeometry.DistanceToEllipse(rect.Right, rect.Bottom, centerX, centerY, radiusX, radiusY);
            if (distance < 0.0)
            {
                return false;
            }
            if (distance < minDistance)
            {
                minDistance = distance;
            }
            distance = AngleGeometry.DistanceToEllipse(rect.X, rect.Bottom, centerX, centerY, radiusX, radiusY);
            if (distance < 0.0)
            {
                return false;
            }
            if (distance < minDistance)
            {
                minDistance = distance;
            }
            distance = AngleGeometry.DistanceToEllipse(rect.X, rect.Y, centerX, centerY, radiusX, radiusY);
            if (distance < 0.0)
            {
                return false;
            }
            if (distance < minDistance)
            {
                minDistance = distance;
            }
            // The move is half the smallest corner margin. Casting truncates toward zero, so a
            // margin below 2 moves nothing, while a margin of 10 at angle 0 moves X by 5.
            rect.X += (int)(minDistance * Math.Cos(angle) / 2.0);
            rect.Y += (int)(minDistance * Math.Sin(angle) / 2.0);
            return true;
        }

        public static void OffsetPointByAngle(double angle, int radiusX, int radiusY, int originX, int originY, out double x, out double y)
        {
            double radians = AngleGeometry.DegreesToRadians(angle);
            double sin = Math.Sin(radians);
            double cos = Math.Cos(radians);
            if (sin == 0.0 && cos == 0.0)
            {
                sin = 0.0;
                cos = 1.0;
            }
            // Angle 0 gives (originX + radiusX, originY), and angle 90 gives approximately
            // (originX, originY + radiusY).
            y = (double)originY + (double)radiusY * sin;
            x = (double)originX + (double)radiusX * cos;
        }

        public static void OffsetPointRounded(double angle, int radiusX, int radiusY, int originX, int originY, out int x, out int y)
        {
            double exactX;
            double exactY;
            AngleGeometry.OffsetPointByAngle(angle, radiusX, radiusY, originX, originY, out exactX, out exactY);
            // Adding 0.5 before flooring rounds halves upward, so 2.5 becomes 3 and -2.5 becomes
            // -2.
            y = (int)Math.Floor(exactY + 0.5);
            x = (int)Math.Floor(exactX + 0.5);
        }

        public static double AngleOfVector(double x, double y)
        {
            return AngleGeometry.RadiansToDegrees(Math.Atan2(y, x));
        }

        /// <summary>
        /// Ellipses whose radii differ by more than 2 map the angle to the direction of the
        /// matching boundary point. For example, radii 4 and 2 at 45 give the point (2.83, 1.41),
        /// which lies at about 26.6 degrees.
        /// </summary>
        public static double AdjustAngleToward(double angle, int radiusX, int radiusY)
        {
            if (Math.Abs(radiusX - radiusY) <= 2)
            {
                return angle;
            }
            double x;
            double y;
            AngleGeometry.OffsetPointByAngle(angle, radiusX, radiusY, 0, 0, out x, out y);
            double result = AngleGeometry.AngleOfVector(x, y);
            // Atan2 returns values in (-180, 180], so a positive input whose result turns negative
            // is shifted by 360 to stay positive.
            if (result < 0.0 && angle > 0.0)
            {
                result += 360.0;
            }
            return result;
        }
    }
}
