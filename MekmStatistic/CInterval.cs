/*
 * Models a time window for statistics: either a numbered Day, Week or Month period that is
 * advanced with Next(), or a single span from start to end, optionally limited to a daily shift
 * between two times of day. The first constructor builds the numbered kind through the
 * one-argument Next. The shift constructor fixes start and end once and precomputes the shift
 * lengths. GetSecondsInsideThisShift then uses those lengths to count how many seconds of a range
 * fall inside the shift hours.
 */
using System;

namespace MEKMStatistic
{
	internal class CInterval
	{

		private int intervalNr;

		private DateTime start;
		private DateTime end;
		private IntervalTypes intervalType;
		private int intervalLength; //in seconds
		private bool shiftOverMidnight;
		private TimeSpan shiftStart = new TimeSpan(0L);
		private TimeSpan shiftEnd = new TimeSpan(0L);
		private int shiftStartMinutes;
		private int shiftEndMinutes;
		private int shiftLengthInSeconds;
		/// <summary>
		/// Set only for shifts over midnight: A is shift start to midnight, B is midnight to shift
		/// end; for 22:00 to 06:00 they are 7200 and 21600.
		/// </summary>
		private int shiftLengthInSecondsA;
		private int shiftLengthInSecondsB;

		public CInterval(int intervalNr, DateTime start, IntervalTypes intervalType)
		{
			this.intervalNr = intervalNr;
			switch (intervalType)
			{
				case IntervalTypes.Day:
				case IntervalTypes.Week:
				case IntervalTypes.Month:
					this.intervalType = intervalType;
					break;
				default:
					throw new ArgumentException("Unknown IntervalType", "IntervalType");
			}
			// The shift fields are still zero here, so the shift check in Next passes.
			Next(start);
		}

		public CInterval(DateTime start, DateTime end, IntervalTypes intervalType, TimeSpan shiftStart, TimeSpan shiftEnd)
		{
			intervalNr = 0;
			// Always stored as None whatever type is passed, so Next() throws for these instances;
			// the passed type only widens end by one period.
			this.intervalType = IntervalTypes.None;

			this.start = start;
			switch (intervalType)
			{
				case IntervalTypes.None:
					this.end = end;
					break;
				case IntervalTypes.Day:
					this.end = end.AddDays(1.0);
					break;
				case IntervalTypes.Week:
					this.end = end.AddDays(7.0);
					break;
				case IntervalTypes.Month:
					this.end = end.AddMonths(1);
					break;
				default:
					throw new ArgumentException("Unknown IntervalType", "IntervalType");
			}

			// Whole days in the widened span, counted before the shift times move start and end.
			var Days = (int)((this.end.Ticks - this.start.Ticks) / 864000000000L);

			this.shiftStart = shiftStart;
			this.shiftEnd = shiftEnd;
			shiftStartMinutes = ((this.shiftStart.Hours * 60) + this.shiftStart.Minutes);
			shiftEndMinutes = ((this.shiftEnd.Hours * 60) + this.shiftEnd.Minutes);

			this.start = start.Add(this.shiftStart);
			// Equal times, including the all-zero default, take this branch too: 00:00 to 00:00
			// becomes a full 86400-second day.
			if (this.shiftStart >= this.shiftEnd)  //Shift Over Midnight
			{
				shiftOverMidnight = true;
				this.end = this.end.AddTicks(this.shiftEnd.Ticks);
				// For 22:00 to 06:00: 6h + 24h - 22h = 8h = 28800 seconds.
				shiftLengthInSeconds = (int)((this.shiftEnd.Ticks + 864000000000L - this.shiftStart.Ticks) / 10000000L);
				shiftLengthInSecondsA = 86400 - (int)(this.shiftStart.Ticks / 10000000L);
				shiftLengthInSecondsB = (int)(this.shiftEnd.Ticks / 10000000L);
			}
			else
			{
				// The last day ends at its shift end rather than at the following midnight.
				this.end = this.end.AddDays(-1.0).Add(this.shiftEnd);
				shiftLengthInSeconds = (int)((this.shiftEnd.Ticks - this.shiftStart.Ticks) / 10000000L);
			}

			// E.g. 3 days of an 8-hour shift give 86400 seconds.
			intervalLength = Days * shiftLengthInSeconds;
		}

		public CInterval(DateTime start, DateTime end, IntervalTypes eintervalType) : this(start, end, eintervalType, new TimeSpan(0L), new TimeSpan(0L))
		{
		}

		public int IntervalNr
		{
			get
			{
				return intervalNr;
			}
		}

		public DateTime Start
		{
			get
			{
				return start;
			}
		}

		public DateTime End
		{
			get
			{
				return end;
			}
		}

		public IntervalTypes IntervalType
		{
			get
			{
				return intervalType;
			}
		}

		public int IntervalLength
		{
			get
			{
				return intervalLength;
			}
		}

		public int ShiftStartMinutes
		{
			get
			{
				return shiftStartMinutes;
			}
		}

		public int ShiftEndMinutes
		{
			get
			{
				return shiftEndMinutes;
			}
		}

		public bool ShiftOverMidnight
		{
			get
			{
				return shiftOverMidnight;
			}
		}

		public int ShiftLengthInSeconds
		{
			get
			{
				return shiftLengthInSeconds;
			}
		}

		private void Next(DateTime start, TimeSpan shiftStart, TimeSpan shiftEnd)
		{
			this.shiftStart = shiftStart;
			this.shiftEnd = shiftEnd;
			switch (intervalType)
			{
				case IntervalTypes.None:
					throw new NotSupportedException("Not supported with ShiftInterval-Type");
				case IntervalTypes.Day:
					this.start = start.Add(this.shiftStart);
					if (ShiftOverMidnight)
					{
						end = start.AddTicks(this.shiftEnd.Ticks + 864000000000L);
					}
					else
					{
						end = start.Add(this.shiftEnd);
					}
					intervalLength = (int)((end.Ticks - this.start.Ticks) / 10000000L);
					break;
				case IntervalTypes.Week:
					throw new NotSupportedException("Not supported with ShiftInterval-Type");
				case IntervalTypes.Month:
					throw new NotSupportedException("Not supported with ShiftInterval-Type");
				default:
					throw new Exception("unknown IntervalType");
			}

		}

		private void Next(DateTime start)
		{
			if (this.shiftStart.Ticks != 0L || this.shiftEnd.Ticks != 0L)
			{
				throw new NotSupportedException("Not supported with ShiftInterval-Type");
			}
			this.start = start;
			switch (intervalType)
			{
				case IntervalTypes.None:
					throw new NotSupportedException("Not supported with SingleInterval-Type");
				case IntervalTypes.Day:
					end = this.start.AddDays(1.0);
					break;
				case IntervalTypes.Week:
					end = this.start.AddDays(7.0);
					break;
				case IntervalTypes.Month:
					end = this.start.AddMonths(1);
					break;
				default:
					throw new Exception("unknown IntervalType");
			}

			intervalLength = (int)((end.Ticks - this.start.Ticks) / 10000000L);
		}

		/// <summary>
		/// Continues where the current period ended; works only for intervals from the first
		/// constructor.
		/// </summary>
		public void Next()
		{
			Next(end);
			intervalNr++;
		}

		public CInterval Clone()
		{
			if (intervalType == IntervalTypes.None)   // This is a single interval
			{
				// Rebuilt with zero shift, so its length becomes whole days times 86400.
				return new CInterval(start, end, IntervalTypes.None);
			}
			else if (shiftStart.Ticks == 0L && shiftEnd.Ticks == 0L)    // There is no shift
			{
				// Number and start reproduce the same end and length.
				return new CInterval(intervalNr, start, intervalType);
			}
			else
			{
				throw new NotSupportedException("Cloning of ShiftIntervall not supported");
			}
		}

		/// <summary>
		/// Clips From and To to Start and End, then counts the seconds between them that lie inside
		/// the daily shift hours.
		/// </summary>
		public int GetSecondsInsideThisShift(DateTime From, DateTime To)
		{
			if (From < start)
			{
				From = start;
			}
			DateTime T;
			if (To > end)
			{
				To = end;
			}
			// No shift window: the clipped span counts in full, and a reversed span gives 0.
			if (shiftStart == shiftEnd)
			{
				if (To > From)
				{
					return (int)((To.Ticks - From.Ticks) / 10000000L);
				}
				else
				{
					return 0;
				}
			}
			else
			{
				long DaysA;
				long SecondsA;
				long DaysB;
				long SecondsB;
				DateTime FromT;
				DateTime ToT;


				// The shift is split into part A, shift start to midnight, and part B, midnight to
				// shift end, each counted as whole days times its length plus a second difference.
				if (ShiftOverMidnight)
				{
					DaysA = 0L;
					SecondsA = 0L;
					DaysB = 0L;
					SecondsB = 0L;

					FromT = From;
					ToT = To;
					if (From.TimeOfDay < shiftStart)
					{
						T = From.Date;
						From = T.Add(shiftStart);
					}
					// A To before the shift start ends part A at 00:00 of its own day.
					if (To.TimeOfDay < shiftStart)
					{
						To = To.Date;
					}
					if (To > From)
					{
						T = To.Date;
						DaysA = ((T.Ticks - From.Date.Ticks) / 864000000000L);
						SecondsA = (To.TimeOfDay.Ticks - From.TimeOfDay.Ticks) / 10000000L;
						// Midnight has time of day 0 and would give negative seconds, so it counts
						// as the previous day's end: 22:00 to next 00:00 turns DaysA 1, SecondsA
						// -79200 into 0 and 7200.
						if (To.TimeOfDay.Ticks == 0L)
						{
							DaysA -= 1L;
							SecondsA += 86400L;
						}
					}
					// A From past To leaves a negative sum, clamped to zero.
					if ((int)(DaysA * shiftLengthInSecondsA + SecondsA) < 0)
					{
						DaysA = 0L;
						SecondsA = 0L;
					}
					// After the shift end, part B can only start at the next midnight.
					if (FromT.TimeOfDay > shiftEnd)
					{
						T = FromT.Date;
						FromT = T.AddDays(1.0);
					}
					if (ToT.TimeOfDay > shiftEnd)
					{
						T = ToT.Date;
						ToT = T.Add(shiftEnd);
					}
					if (ToT > FromT)
					{
						T = ToT.Date;
						DaysB = ((T.Ticks - FromT.Date.Ticks) / 864000000000L);
						SecondsB = (ToT.TimeOfDay.Ticks - FromT.TimeOfDay.Ticks) / 10000000L;
					}
					if ((int)(DaysB * shiftLengthInSecondsB + SecondsB) < 0)
					{
						DaysB = 0L;
						SecondsB = 0L;
					}

					// For 22:00 to 06:00, From day one 20:00, To day two 23:00: A gives 7200 +
					// 3600, B gives 21600, total 32400.
					return (((int)DaysA * shiftLengthInSecondsA + (int)SecondsA) + ((int)DaysB * shiftLengthInSecondsB + (int)SecondsB));

				}
				else
				{
					// A From before the shift start moves to that day's start; one after the shift
					// end moves to the next day's start.
					if (From.TimeOfDay < shiftStart)
					{
						T = From.Date;
						From = T.Add(shiftStart);
					}
					else if (From.TimeOfDay > shiftEnd)
					{
						T = From.Date;
						T = T.AddDays(1.0);
						From = T.Add(shiftStart);
					}

					// A To before the shift start falls back to the previous day's end; one after
					// the end moves to that day's end.
					if (To.TimeOfDay < shiftStart)
					{
						T = To.Date;
						T = T.AddDays(-1.0);
						To = T.Add(shiftEnd);
					}
					else if (To.TimeOfDay > shiftEnd)
					{
						T = To.Date;
						To = T.Add(shiftEnd);
					}

					if (To > From)
					{
						T = To.Date;
						long Days = (T.Ticks - From.Date.Ticks) / 864000000000L;
						long Seconds = (To.TimeOfDay.Ticks - From.TimeOfDay.Ticks) / 10000000L;
						// For 08:00 to 16:00, day one 10:00 to day three 09:00: 2 × 28800 - 3600 =
						// 54000 seconds.
						return ((int)Days * shiftLengthInSeconds + (int)Seconds);
					}
					else
					{
						return 0;
					}
				}
			}
		}
	}
}
