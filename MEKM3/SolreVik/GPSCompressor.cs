/*
 * Thins a stream of GprmcData fixes, or passes all of them through when compression is off,
 * shifting a fix 500 ms later when its time repeats the last kept time. With compression, a front
 * fix is held until a later fix is at least maxDistance metres or maxTime seconds away. The front
 * is then yielded with the top speed seen in its span. The input objects are changed in place.
 */
using MEKM3;
using SELRONIA.Easykey.CrashRemote;
using System;
using System.Collections;
using System.Collections.Generic;

namespace SolreVik
{
	public class GPSCompressor : IEnumerable<GprmcData>
	{
		private IEnumerable<GprmcData> Positions;
		private bool useCompression;
		/// <summary>
		/// Kept squared so that distances compare without a square root; maxDistance 100 gives
		/// 10000.
		/// </summary>
		private long maxDist2;
		/// <summary>
		/// Seconds converted to 100 ns ticks; maxTime 30 gives 300000000.
		/// </summary>
		private long maxTimeTicks;
		/// <summary>
		/// Metres per degree of longitude at the front's latitude. IsTimeDistance reads it, so it
		/// must be reset whenever front changes.
		/// </summary>
		private double dx_factor;
		private double maxSpeed;

		public GPSCompressor(IEnumerable<GprmcData> Positions, bool useCompression, int maxDistance, int maxTime)
		{
			this.Positions = Positions;
			this.useCompression = useCompression;
			maxDist2 = (long)maxDistance * maxDistance;
			maxTimeTicks = 10000000 * (long)maxTime;
		}

		public IEnumerator<GprmcData> GetEnumerator()
		{
			if (!useCompression)
			{
				var tLast = Globals.NullDate;
				foreach (var p1 in Positions)
				{
					if (p1.Time == tLast)
					{
						p1.Time = p1.Time.AddMilliseconds(500);
					}
					else
						tLast = p1.Time;
					yield return p1;
				}
				yield break;
			}

			GprmcData front = null;
			GprmcData last = null;
			var tLast2 = Globals.NullDate;
			foreach (var p2 in Positions)
			{
				if (p2.Time == tLast2)
				{
					p2.Time = p2.Time.AddMilliseconds(500);
				}
				else
					tLast2 = p2.Time;

				if (front == null)
				{
					front = last = p2;
					dx_factor = 111319.4917 * Math.Cos(front.Latitude * Math.PI / 180);
					maxSpeed = front.SpeedInKnots;
				}
				else if (IsTimeDistance(front, p2))
				{
					// The front leaves with its span's highest speed, and IsTimeDistance has
					// already set its bearing toward p2.
					front.SpeedInKnots = maxSpeed;
					yield return front;

					front = last = p2;
					dx_factor = 111319.4917 * Math.Cos(front.Latitude * Math.PI / 180);
					maxSpeed = front.SpeedInKnots;
				}
				else if (p2.SpeedInKnots > maxSpeed)
				{
					maxSpeed = p2.SpeedInKnots;
				}
			}
			if (front != null)
			{
				CalcBearing(front, last);
				front.SpeedInKnots = maxSpeed;
				yield return front;
			}
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		private bool IsTimeDistance(GprmcData from, GprmcData to)
		{
			double dx = dx_factor * (to.Longitude - from.Longitude);
			double dy = 111132.9528 * (to.Latitude - from.Latitude);
			double dist2 = dx * dx + dy * dy;
			if (to.Time.Ticks - from.Time.Ticks >= maxTimeTicks || dist2 >= maxDist2)
			{
				// Calculate the bearing towards the point
				from.Bearing = Math.Atan2(dx, dy) * 180 / Math.PI;
				if (from.Bearing < 0)
					from.Bearing += 360;
				return true;
			}
			return false;
		}

		private void CalcBearing(GprmcData from, GprmcData to)
		{
			if (from.Latitude == to.Latitude && from.Longitude == to.Longitude)
				return;

			double dx = dx_factor * (to.Longitude - from.Longitude);
			double dy = 111132.9528 * (to.Latitude - from.Latitude);

			// Calculate the bearing towards the point
			from.Bearing = Math.Atan2(dx, dy) * 180 / Math.PI;
			if (from.Bearing < 0)
				from.Bearing += 360;
		}
	}
}
