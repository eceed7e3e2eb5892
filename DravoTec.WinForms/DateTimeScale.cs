/*
 * Drives a date/time chart axis: it picks step sizes from a fixed table, sorts the chosen scale
 * into yearly, monthly, quarterly, half-monthly, weekly or hourly, snaps tick values to calendar
 * boundaries and formats labels. ComputeAxisOffset must run before AdjustValue and FormatValue,
 * because it resets the scale flags, the remembered year and date, and the label and context
 * formats those methods read. CalculateMinimum uses AdjustValue to find the gap from the resolved
 * minimum to the next tick. FormatValue adds year or date context only on the first label of each
 * new year or day, so it expects labels in ascending order.
 */
using System;
using DravoTec.WinForms;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms
{
	internal sealed class DateTimeScale : TimeAxisBase, IAxisValueConverter
	{
		internal const string LongMonthFormat = "MMMM";

		internal const string ShortMonthFormat = "MMM";

		internal const string QuarterFormat = "Q{q}";

		internal const string ShortYearFormat = " `yy";

		internal const string MonthDayFormat = " MM/dd ";

		internal const string FullYearFormat = "yyyy";

		internal const string HourAmPmFormat = "h tt";

		private bool snapToMonthEnd;

		private bool isMonthly;

		private bool isYearly;

		private bool isHalfMonthly;

		private bool isHourly;

		private bool isWeekly;

		private bool isQuarterly;

		private int lastYear;

		private DateTime lastDate;

		private string labelFormat;

		private string contextFormat;

		/// <summary>
		/// Candidate steps ordered from largest to smallest; the base class reads them through
		/// GetScaleSteps.
		/// </summary>
		private static readonly TimeAxisBase.ScaleStep[] Steps = new TimeAxisBase.ScaleStep[] { new TimeAxisBase.ScaleStep(1.5552E+10, 3.1536E+10, 2.592E+09), new TimeAxisBase.ScaleStep(7.776E+09, 1.5552E+10, 2.592E+09), new TimeAxisBase.ScaleStep(5.184E+09, 7.776E+09, 2.592E+09), new TimeAxisBase.ScaleStep(2.592E+09, 5.184E+09, 1.296E+09), new TimeAxisBase.ScaleStep(1.2096E+09, 2.592E+09, 6.048E+08), new TimeAxisBase.ScaleStep(6.048E+08, 1.296E+09, 6.048E+08), new TimeAxisBase.ScaleStep(8.64E+07, 6.048E+08, 8.64E+07), new TimeAxisBase.ScaleStep(4.32E+07, 8.64E+07, 8.64E+07), new TimeAxisBase.ScaleStep(2.16E+07, 4.32E+07, 3600000), new TimeAxisBase.ScaleStep(1.08E+07, 2.16E+07, 3600000), new TimeAxisBase.ScaleStep(7200000, 1.08E+07, 3600000), new TimeAxisBase.ScaleStep(3600000, 7200000, 3600000), new TimeAxisBase.ScaleStep(1800000, 3600000, 900000), new TimeAxisBase.ScaleStep(900000, 1800000, 300000), new TimeAxisBase.ScaleStep(600000, 900000, 300000), new TimeAxisBase.ScaleStep(300000, 600000, 300000), new TimeAxisBase.ScaleStep(60000, 300000, 60000), new TimeAxisBase.ScaleStep(30000, 60000, 15000), new TimeAxisBase.ScaleStep(15000, 30000, 5000), new TimeAxisBase.ScaleStep(10000, 15000, 5000), new TimeAxisBase.ScaleStep(5000, 10000, 5000), new TimeAxisBase.ScaleStep(1000, 5000, 1000), new TimeAxisBase.ScaleStep(500, 1000, 1000) };

		public DateTimeScale(Axis axis, DravoTec.WinForms.Internal.IDataElement dataElement, int index) : base(axis, dataElement, index)
		{
		}

		protected override TimeAxisBase.ScaleStep[] GetScaleSteps()
		{
			return DateTimeScale.Steps;
		}

		public void ComputeRange(ref double minimum, ref double maximum)
		{
		}

		/// <summary>
		/// The base picks a step first. If the label format is neither Time nor DateTime and that
		/// step is below 8.64E+07, both step and minorStep are raised to 8.64E+07. Otherwise the
		/// pair goes to FitToSteps.
		/// </summary>
		public override void ComputeStep(double range, ref double step, ref double minorStep)
		{
			base.ComputeStep(range, ref step, ref minorStep);
			AxisFormat format = this.DataAxis.LabelsFormat.Format;
			if (format != AxisFormat.Time && format != AxisFormat.DateTime && step < 8.64E+07)
			{
				step = minorStep = 8.64E+07;
				return;
			}
			this.FitToSteps(ref step, ref minorStep, 3.1536E+10, 10.0);
		}

		protected override double ComputeAxisOffset(double value, AxisScale scale, ref bool centerLabels, ref double labelIndex)
		{
			DateTime dateTime;
			bool canCenter;
			base.ComputeAxisOffset(value, scale, ref centerLabels, ref labelIndex);
			canCenter = false;
			// The flags are recomputed on every call. They stay set even when the method returns
			// early below, so AdjustValue still steps by calendar units.
			this.isHourly = this.isQuarterly = this.snapToMonthEnd = this.isWeekly = this.isHalfMonthly = this.isYearly = this.isMonthly = false;
			this.lastYear = -1;
			this.lastDate = DateTime.MinValue;
			if (this.ScaleFactor >= 3.1536E+10)
			{
				this.isYearly = true;
				canCenter = this.ScaleFactor < 6.3072E+10;
			}
			else
			{
				// A scale counts as monthly only when it is an exact multiple of 2.592E+09. For
				// example, 7.776E+09 gives 3, which marks it quarterly. A value of 5.184E+09 gives
				// 2, which is monthly but not centred.
				int months = (int)(this.ScaleFactor / 2.592E+09);
				if (months * 2.592E+09 == this.ScaleFactor)
				{
					this.isMonthly = true;
					if (months == 3)
					{
						this.isQuarterly = true;
						canCenter = true;
					}
					else
					{
						canCenter = months == 1;
					}
				}
				else if (this.ScaleFactor == 1.296E+09)
				{
					this.isHalfMonthly = true;
				}
				else if (this.ScaleFactor == 6.048E+08)
				{
					this.isWeekly = true;
				}
				else if (this.ScaleFactor < 8.64E+07 && this.ScaleFactor >= 3600000)
				{
					this.isHourly = true;
				}
			}
			this.contextFormat = null;
			this.labelFormat = null;
			// Without AutoFirstLabel the offset is 0 and labelFormat stays null, so FormatValue
			// falls back to plain number formatting.
			if ((this.DataAxis.Style & AxisStyles.AutoFirstLabel) == 0)
			{
				return 0;
			}
			if ((this.DataAxis.Style & AxisStyles.AutoCenter) != 0 && canCenter)
			{
				centerLabels = true;
			}
			this.snapToMonthEnd = true;
			// CustomFormat holds segments separated by ';'. A single segment applies to every
			// scale and has no context. Otherwise index 1 is the month label, 2 the month context,
			// 3 the quarter label, 4 the year label, 5 the hour label and 6 the hour context, and
			// other scales use index 0. A missing segment leaves null for the defaults below.
			this.labelFormat = this.DataAxis.LabelsFormat.CustomFormat;
			if (!string.IsNullOrEmpty(this.labelFormat))
			{
				char[] separators = new char[] { ';' };
				string[] strArray = this.labelFormat.Split(separators);
				if (strArray.Length == 1)
				{
					this.contextFormat = string.Empty;
					this.labelFormat = strArray[0];
				}
				else if (this.isMonthly)
				{
					if (this.isQuarterly)
					{
						this.labelFormat = (strArray.Length >= 4 ? strArray[3] : null);
					}
					else
					{
						this.labelFormat = (strArray.Length >= 2 ? strArray[1] : null);
					}
					this.contextFormat = (strArray.Length >= 3 ? strArray[2] : null);
				}
				else if (this.isYearly)
				{
					this.labelFormat = (strArray.Length >= 5 ? strArray[4] : null);
				}
				else if (this.isHourly)
				{
					this.labelFormat = (strArray.Length >= 6 ? strArray[5] : null);
					this.contextFormat = (strArray.Length >= 7 ? strArray[6] : null);
				}
				else
				{
					this.labelFormat = strArray[0];
				}
			}
			// The empty context from a single-segment format is kept, because only null receives a
			// default.
			if (this.contextFormat == null)
			{
				this.contextFormat = (this.isHourly ? DateTimeScale.MonthDayFormat : DateTimeScale.ShortYearFormat);
			}
			if (string.IsNullOrEmpty(this.labelFormat))
			{
				if (this.isMonthly)
				{
					if (this.isQuarterly)
					{
						this.labelFormat = DateTimeScale.QuarterFormat;
					}
					else
					{
						this.labelFormat = (this.DataAxis.LabelsFormat.Format == AxisFormat.LongDate ? DateTimeScale.LongMonthFormat : DateTimeScale.ShortMonthFormat);
					}
				}
				else if (this.isYearly)
				{
					this.labelFormat = DateTimeScale.FullYearFormat;
				}
				else if (this.isHourly)
				{
					this.labelFormat = DateTimeScale.HourAmPmFormat;
				}
				else
				{
					// Weekly, half-monthly and sub-hour scales have no default label format, so
					// without a custom segment their labels use number formatting.
					this.labelFormat = null;
				}
			}
			// A labelIndex of -1 means the caller wants no index, and inverted axes skip it as
			// well.
			bool computeIndex = labelIndex != -1 && !this.IsInverted();
			dateTime = DataUnit.DoubleToDate(value);
			DateTime origin = (computeIndex ? DataUnit.DoubleToDate(scale.MinValue) : DateTime.MinValue);
			if (this.isMonthly)
			{
				if (this.isQuarterly)
				{
					// Rounds up to the last month of the quarter: May (5) gives (5+2)/3*3 = 6, so
					// the tick lands on 30 June.
					int quarterEnd = (dateTime.Month + 2) / 3 * 3;
					dateTime = new DateTime(dateTime.Year, quarterEnd, DateTime.DaysInMonth(dateTime.Year, quarterEnd));
					if (computeIndex)
					{
						int monthCount = (dateTime.Year - origin.Year) * 12 + (dateTime.Month - origin.Month);
						labelIndex = monthCount / 3;
					}
				}
				else
				{
					int daysInMonth = DateTime.DaysInMonth(dateTime.Year, dateTime.Month);
					if (dateTime.Day != daysInMonth)
					{
						dateTime = new DateTime(dateTime.Year, dateTime.Month, daysInMonth);
					}
					if (computeIndex)
					{
						labelIndex = (dateTime.Year - origin.Year) * 12 + (dateTime.Month - origin.Month);
					}
				}
			}
			else if (this.isHalfMonthly)
			{
				if (dateTime.Day <= 15)
				{
					dateTime = new DateTime(dateTime.Year, dateTime.Month, 15);
				}
				else
				{
					dateTime = new DateTime(dateTime.Year, dateTime.Month, DateTime.DaysInMonth(dateTime.Year, dateTime.Month));
				}
				if (computeIndex)
				{
					labelIndex = (dateTime - origin).Days / 15;
				}
			}
			else if (this.isWeekly)
			{
				// DayOfWeek counts Sunday as 0, so this always moves forward to the next Sunday. A
				// Wednesday (3) gains 4 days, and a Sunday gains a full 7.
				dateTime = dateTime.AddDays((double)(7 - (int)dateTime.DayOfWeek));
				if (computeIndex)
				{
					labelIndex = (dateTime - origin).Days / 7;
				}
			}
			else if (this.isYearly)
			{
				dateTime = new DateTime(dateTime.Year, 12, DateTime.DaysInMonth(dateTime.Year, 12));
				if (computeIndex)
				{
					labelIndex = dateTime.Year - origin.Year - (dateTime.Month - origin.Month < 0 ? -1 : 0);
				}
			}
			else
			{
				// Other scales round the value up to the next whole multiple of ScaleFactor. The
				// index is then the number of steps from the scale minimum.
				dateTime = DataUnit.DoubleToDate(Math.Ceiling(value / this.ScaleFactor) * this.ScaleFactor);
				if (computeIndex)
				{
					labelIndex = (DataUnit.DateToDouble(dateTime) - scale.MinValue) / this.ScaleFactor;
				}
			}
			return DataUnit.DateToDouble(dateTime);
		}

		/// <summary>
		/// For an inverted axis whose minimum is not below its maximum, returns 1 and stores only
		/// the resolved first value. Otherwise measures the gap from the resolved minimum to the
		/// next tick and lets ComputeRangeValue turn it into the result. isAdjusted is always true.
		/// </summary>
		public double CalculateMinimum(double minimum, double maximum, out bool isInverted, out bool isAdjusted, ref double firstValue)
		{
			double next;
			double unused;
			isAdjusted = true;
			isInverted = this.IsInverted();
			if (minimum >= maximum && this.IsInverted())
			{
				firstValue = this.ResolveValue(minimum);
				return 1;
			}
			minimum = this.ResolveValue(minimum);
			next = this.AdjustValue(minimum);
			unused = -1;
			return this.ComputeRangeValue(false, next - minimum, ref firstValue, ref unused);
		}

		/// <summary>
		/// Returns the tick that follows value, counted in calendar units for monthly, yearly and
		/// half-monthly scales.
		/// </summary>
		protected override double AdjustValue(double value)
		{
			DateTime dateTime = DataUnit.DoubleToDate(value);
			if (this.isMonthly)
			{
				dateTime = dateTime.AddMonths((int)(this.ScaleFactor / 2.592E+09));
				// snapToMonthEnd is set only when AutoFirstLabel applies. AddMonths keeps the day
				// where it can, so 28 Feb plus one month gives 28 Mar, which is then moved to 31
				// Mar to stay on month ends.
				if (this.snapToMonthEnd)
				{
					int daysInMonth = DateTime.DaysInMonth(dateTime.Year, dateTime.Month);
					if (dateTime.Day < daysInMonth)
					{
						dateTime = dateTime.AddDays((double)(daysInMonth - dateTime.Day));
					}
				}
			}
			else if (this.isYearly)
			{
				dateTime = dateTime.AddYears((int)(this.ScaleFactor / 3.1536E+10));
			}
			else if (this.isHalfMonthly)
			{
				// Half-monthly ticks alternate between the 15th and the last day of the month: 10
				// Apr goes to 15 Apr, 15 Apr to 30 Apr, and 30 Apr to 15 May.
				int day = DateTime.DaysInMonth(dateTime.Year, dateTime.Month);
				if (dateTime.Day < 15)
				{
					dateTime = new DateTime(dateTime.Year, dateTime.Month, 15);
				}
				else if (dateTime.Day != day)
				{
					dateTime = new DateTime(dateTime.Year, dateTime.Month, day);
				}
				else
				{
					dateTime = new DateTime(dateTime.Year, dateTime.Month, 15);
					dateTime = dateTime.AddMonths(1);
				}
			}
			else
			{
				// Weekly, hourly and finer scales advance by the fixed ScaleFactor.
				return value + this.ScaleFactor;
			}
			return DataUnit.DateToDouble(dateTime);
		}

		public string FormatValue(double value, ValueFormat format)
		{
			if (this.labelFormat == null)
			{
				return format.FormatNumber(value);
			}
			DateTime dateTime = DataUnit.DoubleToDate(value);
			int year = dateTime.Year;
			System.Globalization.CultureInfo culture = format.Culture;
			string pattern;
			if (this.isQuarterly)
			{
				// Finds the quarter number from the month: August (8) gives (8-1)/3+1 = 3, which
				// replaces {q} in the pattern.
				int num = (dateTime.Month - 1) / 3 + 1;
				pattern = this.labelFormat.Replace("{q}", num.ToString(culture));
			}
			else
			{
				pattern = this.labelFormat;
			}
			// The first monthly label of each new year gets the context format appended, a year
			// suffix by default. Hourly labels get the context, a month/day by default, placed
			// before the first label of each new day. Both checks compare against the last label
			// formatted since ComputeAxisOffset reset the state.
			if (this.isMonthly && this.lastYear != year)
			{
				this.lastYear = year;
				return dateTime.ToString(pattern + this.contextFormat, culture);
			}
			if (this.isHourly && this.lastDate != dateTime.Date)
			{
				this.lastDate = dateTime.Date;
				return dateTime.ToString(this.contextFormat + pattern, culture);
			}
			return dateTime.ToString(pattern, culture);
		}
	}
}
