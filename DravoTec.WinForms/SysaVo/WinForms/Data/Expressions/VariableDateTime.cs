/*
 * Holds a date that is either a fixed calendar value or a relative one: a base of today's midnight
 * or the current moment, shifted by a span in the past or future direction. The implicit
 * conversion to DateTime works out the actual date, reading the clock on every call, and the Day,
 * Month and Year properties go through that conversion. ToPresetValue sorts the stored state into
 * a named preset, FromPresetValue builds a value back from a preset plus a count and a fixed date,
 * and GetXValue pulls the count back out. The four fields are saved and restored by name through
 * IPersistable, and GetLeaf turns the value into an expression operand.
 */
using System;
using SysaVo.WinForms.Internal;

namespace SysaVo.WinForms.Data.Expressions {
    /// <summary>
    /// Represents a variable <see cref="System.DateTime"/> value.
    /// </summary>
    public struct VariableDateTime: IPersistable {

        /// <summary>
        /// Read only when DateType is Fixed; relative values keep whatever is stored here, and the
        /// conversion to DateTime ignores it for them.
        /// </summary>
        private DateTime my_fixedDate;
        /// <summary>
        /// May be null, as after a Today preset or a conversion from DateTime; ToPresetValue treats
        /// null the same as an empty span.
        /// </summary>
        private DateTimeSpan my_offset;
        /// <summary>
        /// Chooses the base: Fixed uses my_fixedDate, Today uses midnight, and any other value uses
        /// the current moment.
        /// </summary>
        private VariableDateTimeLeaf.VariableDateType my_dateType;
        /// <summary>
        /// Only Future adds the offset; every other direction subtracts it.
        /// </summary>
        private VariableDateTimeLeaf.OffsetDirection my_offsetDirection;

        #region IPersistable Members

        /// <summary>
        /// Called through the interface, a boxed copy of this struct is what gets written.
        /// </summary>
        void IPersistable.Save(IPersistWriter writer) {
            Persist(writer);
        }

        /// <summary>
        /// The four key names must match the ones Load reads, or saved values come back as missing.
        /// The enums are stored as ulong together with their type.
        /// </summary>
        private void Persist(IPersistWriter iPersistWriter) {
            iPersistWriter.Write("FixedDate", FixedDate);
            iPersistWriter.WriteObject("Offset", Offset, typeof(DateTimeSpan));
            iPersistWriter.WriteEnum("DateType", (ulong)DateType, typeof(VariableDateTimeLeaf.VariableDateType));
            iPersistWriter.WriteEnum("OffsetDirection", (ulong)OffsetDirection, typeof(VariableDateTimeLeaf.OffsetDirection));
        }

        /// <summary>
        /// On a boxed struct, Load changes the box and not the variable it was boxed from, so
        /// callers must take the loaded value back out of the box.
        /// </summary>
        void IPersistable.Load(IPersistReader reader) {
            Load(reader);
        }

        /// <summary>
        /// Each of the four entries is handled alone: a found value is assigned, and a missing one
        /// either gets its default or, under KeepOldValues, leaves the current field untouched.
        /// </summary>
        private void Load(IPersistReader iPersistReader) {
            bool found;
            // True unless the reader's style has the KeepOldValues flag. So a partial record
            // either resets the missing fields or merges into the existing ones.
            bool applyDefaults = (iPersistReader.Style & PersistableStyle.KeepOldValues) == 0;

            DateTime fixedDate = default(DateTime);
            found = iPersistReader.Read("FixedDate", ref fixedDate);
            if (found) {
                FixedDate = fixedDate;
            } else if (applyDefaults) {
                FixedDate = default(DateTime);
            }

            // The current Offset is passed to ReadObject along with the key; only the out flag
            // decides whether the result is used.
            DateTimeSpan offset = (DateTimeSpan)iPersistReader.ReadObject("Offset", Offset, typeof(DateTimeSpan), out found);
            if (found) {
                Offset = offset;
            } else if (applyDefaults) {
                // A missing offset becomes null rather than an empty span, which ToPresetValue
                // still reports as Today.
                Offset = null;
            }

            VariableDateTimeLeaf.VariableDateType dateType = (VariableDateTimeLeaf.VariableDateType)iPersistReader.ReadEnum("DateType", typeof(VariableDateTimeLeaf.VariableDateType), out found);
            if (found) {
                DateType = dateType;
            } else if (applyDefaults) {
                // The defaults for missing type and direction, Today and Future, describe plain
                // today with no shift.
                DateType = VariableDateTimeLeaf.VariableDateType.Today;
            }

            VariableDateTimeLeaf.OffsetDirection offsetDirection = (VariableDateTimeLeaf.OffsetDirection)iPersistReader.ReadEnum("OffsetDirection", typeof(VariableDateTimeLeaf.OffsetDirection), out found);
            if (found) {
                OffsetDirection = offsetDirection;
            } else if (applyDefaults) {
                OffsetDirection = VariableDateTimeLeaf.OffsetDirection.Future;
            }
        }

        #endregion

        /// <summary>
        /// Gets or sets the <see cref="System.DateTime"/> value used when <see cref="VariableDateTime.DateType"/> 
        /// is <see cref="VariableDateTimeLeaf.VariableDateType.Fixed"/>.
        /// </summary>
        /// <remarks>
        /// When the <see cref="VariableDateTime.DateType"/> is <see cref="VariableDateTimeLeaf.VariableDateType.Fixed"/>, 
        /// this property is used to calculate the current date.
        /// </remarks>
        public DateTime FixedDate {
            get { return my_fixedDate; }
            set { my_fixedDate = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="Expressions.DateTimeSpan"/> span of time used when <see cref="VariableDateTime.DateType"/> 
        /// is <see cref="VariableDateTimeLeaf.VariableDateType.Today"/> or <see cref="VariableDateTimeLeaf.VariableDateType.Now"/>.
        /// </summary>
        public DateTimeSpan Offset {
            get { return my_offset; }
            set { my_offset = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating the <see cref="VariableDateTimeLeaf.VariableDateType"/> value
        /// used to calculate the current date. 
        /// </summary>
        public VariableDateTimeLeaf.VariableDateType DateType {
            get { return my_dateType; }
            set { my_dateType = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating the direction, either <see cref="VariableDateTimeLeaf.OffsetDirection.Past"/> or 
        /// <see cref="VariableDateTimeLeaf.OffsetDirection.Future"/> for the <see cref="Offset"/> value based on the 
        /// <see cref="FixedDate"/> value or the <see cref="VariableDateTimeLeaf.VariableDateType.Today"/> or 
        /// <see cref="VariableDateTimeLeaf.VariableDateType.Now"/> values.
        /// </summary>
        public VariableDateTimeLeaf.OffsetDirection OffsetDirection {
            get { return my_offsetDirection; }
            set { my_offsetDirection = value; }
        }

        /// <summary>
        /// Gets the day of month represented by current <see cref="VariableDateTime"/> value.
        /// </summary>
        public int Day {
            // Converts the whole value each time, so for a relative value Day, Month and Year read
            // the clock separately and can disagree if read across midnight.
            get { return ((DateTime)this).Day; }
        }

        /// <summary>
        /// Gets the month represented by current <see cref="VariableDateTime"/> value.
        /// </summary>
        public int Month {
            get { return ((DateTime)this).Month; }
        }

        /// <summary>
        /// Gets the year represented by current <see cref="VariableDateTime"/> value.
        /// </summary>
        public int Year {
            get { return ((DateTime)this).Year; }
        }

        /// <summary>
        /// Gets the X value for the value specified by the <see cref="VariableDateTime.ToPresetValue"/> value.
        /// This is a minutes, hours, days, months, or years value when the <see cref="VariableDateTime.ToPresetValue"/> represents 
        /// a particular number of minutes, hours, days, months, or years. Otherwise, its value is zero.
        /// </summary>
        public int XValue {
            // Only the X presets carry a count. For example, a one-day past offset maps to
            // Yesterday and gives 0, while a five-day past offset maps to XDaysAgo and gives 5.
            get { return GetXValue(ToPresetValue()); }
        }

        /// <summary>
        /// Gets a <see cref="PresetVariableDateTimes"/> value based on the current <see cref="VariableDateTime"/> object.
        /// </summary>
        public PresetVariableDateTimes ToPresetValue() {
            // Maps the state to a preset by checking in a fixed order: Fixed type first, then an
            // empty offset, then direction, then exact single-unit matches, then any nonzero unit.
            // The first match wins, so an offset with Minutes 1 and Days 3 reports LastMinute.
            if (DateType == VariableDateTimeLeaf.VariableDateType.Fixed) {
                return PresetVariableDateTimes.VariableDateFixed;
            }
            // Applies to both the Today and Now types, so a Now value with no offset is reported
            // as Today too.
            if (Offset == null || Offset.Empty) {
                return PresetVariableDateTimes.VariableDateToday;
            }
            // Any direction other than Past falls through to the future checks below.
            if (OffsetDirection == VariableDateTimeLeaf.OffsetDirection.Past) {
                // The exact values 1, 7, 1, 3 and 1 are tested before the generic nonzero checks.
                // Days 7 gives LastWeek but Days 14 gives XDaysAgo, and Months 3 gives LastQuarter
                // but Months 2 gives XMonthsAgo.
                if (Offset.Minutes == 1) {
                    return PresetVariableDateTimes.VariableDateLastMinute;
                }
                if (Offset.Hours == 1) {
                    return PresetVariableDateTimes.VariableDateLastHour;
                }
                if (Offset.Days == 1) {
                    return PresetVariableDateTimes.VariableDateYesterday;
                }
                if (Offset.Days == 7) {
                    return PresetVariableDateTimes.VariableDateLastWeek;
                }
                if (Offset.Months == 1) {
                    return PresetVariableDateTimes.VariableDateLastMonth;
                }
                if (Offset.Months == 3) {
                    return PresetVariableDateTimes.VariableDateLastQuarter;
                }
                if (Offset.Years == 1) {
                    return PresetVariableDateTimes.VariableDateLastYear;
                }
                // Units are tested from smallest to largest, so with Hours 2 and Days 3 the result
                // is XHoursAgo and XValue later returns 2, which drops the days.
                if (Offset.Minutes != 0) {
                    return PresetVariableDateTimes.VariableDateXMinutesAgo;
                }
                if (Offset.Hours != 0) {
                    return PresetVariableDateTimes.VariableDateXHoursAgo;
                }
                if (Offset.Days != 0) {
                    return PresetVariableDateTimes.VariableDateXDaysAgo;
                }
                if (Offset.Months != 0) {
                    return PresetVariableDateTimes.VariableDateXMonthsAgo;
                }
                if (Offset.Years != 0) {
                    return PresetVariableDateTimes.VariableDateXYearsAgo;
                }
                // A relative value whose minutes, hours, days, months and years are all zero, yet
                // the span is not Empty, lands here. It reports Fixed even though DateType is not
                // Fixed, and rebuilding it through FromPresetValue gives a fixed date.
                return PresetVariableDateTimes.VariableDateFixed;
            }
            // Same ladder as the past branch, checked in the same order, but mapped to the Next
            // and FromNow presets.
            if (Offset.Minutes == 1) {
                return PresetVariableDateTimes.VariableDateNextMinute;
            }
            if (Offset.Hours == 1) {
                return PresetVariableDateTimes.VariableDateNextHour;
            }
            if (Offset.Days == 1) {
                return PresetVariableDateTimes.VariableDateTomorrow;
            }
            if (Offset.Days == 7) {
                return PresetVariableDateTimes.VariableDateNextWeek;
            }
            if (Offset.Months == 1) {
                return PresetVariableDateTimes.VariableDateNextMonth;
            }
            if (Offset.Months == 3) {
                return PresetVariableDateTimes.VariableDateNextQuarter;
            }
            if (Offset.Years == 1) {
                return PresetVariableDateTimes.VariableDateNextYear;
            }
            if (Offset.Minutes != 0) {
                return PresetVariableDateTimes.VariableDateXMinutesFromNow;
            }
            if (Offset.Hours != 0) {
                return PresetVariableDateTimes.VariableDateXHoursFromNow;
            }
            if (Offset.Days != 0) {
                return PresetVariableDateTimes.VariableDateXDaysFromNow;
            }
            if (Offset.Months != 0) {
                return PresetVariableDateTimes.VariableDateXMonthsFromNow;
            }
            if (Offset.Years != 0) {
                return PresetVariableDateTimes.VariableDateXYearsFromNow;
            }
            // As in the past branch, a non-empty offset with none of the five units set reports
            // Fixed.
            return PresetVariableDateTimes.VariableDateFixed;
        }
        
        /// <summary>
        /// Creates a new <see cref="VariableDateTime"/> value based on the specified <see cref="PresetVariableDateTimes"/> value.
        /// </summary>
        public static VariableDateTime FromPresetValue(PresetVariableDateTimes value, int xValue, DateTime fixedDate) {
            // The minute and hour presets, including the X-minutes and X-hours ones, use Now as
            // the base. Every other relative preset starts from Today, which
            // is midnight.
            switch (value) {
            // The order of the cases has no effect; each preset builds a new value. xValue is read
            // only by the X cases and fixedDate only by the fallback. For example, XDaysAgo with
            // xValue 3 gives a Today base, Days 3 and Past.
            case PresetVariableDateTimes.VariableDateLastMonth:
                return new VariableDateTime() { DateType = VariableDateTimeLeaf.VariableDateType.Today, Offset = new DateTimeSpan() { Months = 1 }, OffsetDirection = Expressions.VariableDateTimeLeaf.OffsetDirection.Past };
            case PresetVariableDateTimes.VariableDateYesterday:
                return new VariableDateTime() { DateType = VariableDateTimeLeaf.VariableDateType.Today, Offset = new DateTimeSpan() { Days = 1 }, OffsetDirection = Expressions.VariableDateTimeLeaf.OffsetDirection.Past };
            case PresetVariableDateTimes.VariableDateNextWeek:
                return new VariableDateTime() { DateType = VariableDateTimeLeaf.VariableDateType.Today, Offset = new DateTimeSpan() { Days = 7 }, OffsetDirection = Expressions.VariableDateTimeLeaf.OffsetDirection.Future };
            case PresetVariableDateTimes.VariableDateXMinutesAgo:
                return new VariableDateTime() { DateType = VariableDateTimeLeaf.VariableDateType.Now, Offset = new DateTimeSpan() { Minutes = xValue }, OffsetDirection = Expressions.VariableDateTimeLeaf.OffsetDirection.Past };
            case PresetVariableDateTimes.VariableDateTomorrow:
                return new VariableDateTime() { DateType = VariableDateTimeLeaf.VariableDateType.Today, Offset = new DateTimeSpan() { Days = 1 }, OffsetDirection = Expressions.VariableDateTimeLeaf.OffsetDirection.Future };
            case PresetVariableDateTimes.VariableDateLastWeek:
                return new VariableDateTime() { DateType = VariableDateTimeLeaf.VariableDateType.Today, Offset = new DateTimeSpan() { Days = 7 }, OffsetDirection = Expressions.VariableDateTimeLeaf.OffsetDirection.Past };
            case PresetVariableDateTimes.VariableDateXMonthsAgo:
                return new VariableDateTime() { DateType = VariableDateTimeLeaf.VariableDateType.Today, Offset = new DateTimeSpan() { Months = xValue }, OffsetDirection = Expressions.VariableDateTimeLeaf.OffsetDirection.Past };
            case PresetVariableDateTimes.VariableDateXYearsFromNow:
                return new VariableDateTime() { DateType = VariableDateTimeLeaf.VariableDateType.Today, Offset = new DateTimeSpan() { Years = xValue }, OffsetDirection = Expressions.VariableDateTimeLeaf.OffsetDirection.Future };
            case PresetVariableDateTimes.VariableDateNextMonth:
                return new VariableDateTime() { DateType = VariableDateTimeLeaf.VariableDateType.Today, Offset = new DateTimeSpan() { Months = 1 }, OffsetDirection = Expressions.VariableDateTimeLeaf.OffsetDirection.Future };
            case PresetVariableDateTimes.VariableDateXHoursAgo:
                return new VariableDateTime() { DateType = VariableDateTimeLeaf.VariableDateType.Now, Offset = new DateTimeSpan() { Hours = xValue }, OffsetDirection = Expressions.VariableDateTimeLeaf.OffsetDirection.Past };
            case PresetVariableDateTimes.VariableDateXYearsAgo:
                return new VariableDateTime() { DateType = VariableDateTimeLeaf.VariableDateType.Today, Offset = new DateTimeSpan() { Years = xValue }, OffsetDirection = Expressions.VariableDateTimeLeaf.OffsetDirection.Past };
            case PresetVariableDateTimes.VariableDateXMinutesFromNow:
                return new VariableDateTime() { DateType = VariableDateTimeLeaf.VariableDateType.Now, Offset = new DateTimeSpan() { Minutes = xValue }, OffsetDirection = Expressions.VariableDateTimeLeaf.OffsetDirection.Future };
            case PresetVariableDateTimes.VariableDateNextHour:
                return new VariableDateTime() { DateType = VariableDateTimeLeaf.VariableDateType.Now, Offset = new DateTimeSpan() { Hours = 1 }, OffsetDirection = Expressions.VariableDateTimeLeaf.OffsetDirection.Future };
            case PresetVariableDateTimes.VariableDateNextMinute:
                return new VariableDateTime() { DateType = VariableDateTimeLeaf.VariableDateType.Now, Offset = new DateTimeSpan() { Minutes = 1 }, OffsetDirection = Expressions.VariableDateTimeLeaf.OffsetDirection.Future };
            case PresetVariableDateTimes.VariableDateNextYear:
                return new VariableDateTime() { DateType = VariableDateTimeLeaf.VariableDateType.Today, Offset = new DateTimeSpan() { Years = 1 }, OffsetDirection = Expressions.VariableDateTimeLeaf.OffsetDirection.Future };
            case PresetVariableDateTimes.VariableDateLastYear:
                return new VariableDateTime() { DateType = VariableDateTimeLeaf.VariableDateType.Today, Offset = new DateTimeSpan() { Years = 1 }, OffsetDirection = Expressions.VariableDateTimeLeaf.OffsetDirection.Past };
            case PresetVariableDateTimes.VariableDateLastQuarter:
                return new VariableDateTime() { DateType = VariableDateTimeLeaf.VariableDateType.Today, Offset = new DateTimeSpan() { Months = 3 }, OffsetDirection = Expressions.VariableDateTimeLeaf.OffsetDirection.Past };
            case PresetVariableDateTimes.VariableDateXDaysFromNow:
                return new VariableDateTime() { DateType = VariableDateTimeLeaf.VariableDateType.Today, Offset = new DateTimeSpan() { Days = xValue }, OffsetDirection = Expressions.VariableDateTimeLeaf.OffsetDirection.Future };
            case PresetVariableDateTimes.VariableDateXHoursFromNow:
                return new VariableDateTime() { DateType = VariableDateTimeLeaf.VariableDateType.Now, Offset = new DateTimeSpan() { Hours = xValue }, OffsetDirection = Expressions.VariableDateTimeLeaf.OffsetDirection.Future };
            case PresetVariableDateTimes.VariableDateLastMinute:
                return new VariableDateTime() { DateType = VariableDateTimeLeaf.VariableDateType.Now, Offset = new DateTimeSpan() { Minutes = 1 }, OffsetDirection = Expressions.VariableDateTimeLeaf.OffsetDirection.Past };
            case PresetVariableDateTimes.VariableDateNextQuarter:
                return new VariableDateTime() { DateType = VariableDateTimeLeaf.VariableDateType.Today, Offset = new DateTimeSpan() { Months = 3 }, OffsetDirection = Expressions.VariableDateTimeLeaf.OffsetDirection.Future };
            case PresetVariableDateTimes.VariableDateToday:
                // Leaves Offset null and the direction at its default, which the conversion to
                // DateTime and ToPresetValue both read as today with no shift.
                return new VariableDateTime() { DateType = VariableDateTimeLeaf.VariableDateType.Today };
            case PresetVariableDateTimes.VariableDateXDaysAgo:
                return new VariableDateTime() { DateType = VariableDateTimeLeaf.VariableDateType.Today, Offset = new DateTimeSpan() { Days = xValue }, OffsetDirection = Expressions.VariableDateTimeLeaf.OffsetDirection.Past };
            case PresetVariableDateTimes.VariableDateXMonthsFromNow:
                return new VariableDateTime() { DateType = VariableDateTimeLeaf.VariableDateType.Today, Offset = new DateTimeSpan() { Months = xValue }, OffsetDirection = Expressions.VariableDateTimeLeaf.OffsetDirection.Future };
            case PresetVariableDateTimes.VariableDateLastHour:
                return new VariableDateTime() { DateType = VariableDateTimeLeaf.VariableDateType.Now, Offset = new DateTimeSpan() { Hours = 1 }, OffsetDirection = Expressions.VariableDateTimeLeaf.OffsetDirection.Past };
            }
            // Reached for VariableDateFixed and for any preset not listed above. The offset stays
            // null and the direction stays at its default.
            return new VariableDateTime() { DateType = VariableDateTimeLeaf.VariableDateType.Fixed, FixedDate = fixedDate };
        }

        /// <summary>
        /// Gets the <see cref="VariableDateTimeLeaf"/> object represented by the current <see cref="VariableDateTime"/> object.
        /// </summary>
        public IOperand<DateTime> GetLeaf() {
            // Builds the operand that an expression tree can evaluate later. A fixed value becomes
            // a constant leaf, and any relative type is copied into a new VariableDateTimeLeaf, so
            // the leaf keeps the relative meaning instead of a date taken now.
            switch (DateType) {
            case VariableDateTimeLeaf.VariableDateType.Fixed:
                // Goes through the explicit conversion from DateTime to DateTimeLeaf, so only the
                // date is kept and the offset fields are dropped.
                return (DateTimeLeaf)FixedDate;
            default:
                VariableDateTimeLeaf leaf = new VariableDateTimeLeaf();
                leaf.Offset = Offset;
                leaf.Direction = OffsetDirection;
                leaf.DateType = DateType;
                return leaf;
            }
        }
        
        /// <summary>
        /// Converts a <see cref="DateTime"/> value to a <see cref="VariableDateTime"/> value.
        /// </summary>
        public static implicit operator VariableDateTime(DateTime date) {
            // The offset is left null and the direction at its default; the conversion back to
            // DateTime returns the date before either is read.
            return new VariableDateTime() { FixedDate = date, DateType = VariableDateTimeLeaf.VariableDateType.Fixed };
        }
        
        /// <summary>
        /// Converts a <see cref="VariableDateTimeLeaf"/> value to a <see cref="VariableDateTime"/> value.
        /// </summary>
        public static implicit operator VariableDateTime(VariableDateTimeLeaf leaf) {
            // Copies the leaf's type, direction and offset. FixedDate is set to the default date,
            // so a leaf whose type is Fixed turns into a value that converts to the default
            // DateTime.
            VariableDateTime var = new VariableDateTime();
            var.FixedDate = default(DateTime);
            var.DateType = leaf.DateType;
            var.OffsetDirection = leaf.Direction;
            var.Offset = leaf.Offset;
            return var;
        }

        /// <summary>
        /// Converts a <see cref="VariableDateTime"/> value to a <see cref="DateTime"/> value.
        /// </summary>
        public static implicit operator DateTime(VariableDateTime variableDateTime) {
            // The result depends on when it is called for Today and Now types, so two conversions
            // of the same value can differ.
            DateTime dt = default(DateTime);
            switch (variableDateTime.DateType) {
            case VariableDateTimeLeaf.VariableDateType.Fixed:
                // Returns right away, so a fixed value ignores any stored offset and direction.
                return variableDateTime.FixedDate;
            case VariableDateTimeLeaf.VariableDateType.Today:
                // Today is midnight of the current day, and Now keeps the time of day. This is why
                // the minute and hour presets are built on Now.
                dt = DateTime.Today;
                break;
            default:
                // Covers Now and any other non-Fixed, non-Today type.
                dt = DateTime.Now;
                break;
            }
            if (variableDateTime.OffsetDirection == VariableDateTimeLeaf.OffsetDirection.Future) {
                // Combines the base with the span through the + and - operators between DateTime
                // and DateTimeSpan; only Future adds, every other direction subtracts.
                return dt + variableDateTime.Offset;
            } else {
                return dt - variableDateTime.Offset;
            }
        }

        /// <summary>
        /// Returns the offset unit that matches the preset's X count, reading only that unit. It
        /// must be given a preset from ToPresetValue on this same value, since the X presets there
        /// are picked only when that unit is nonzero. Every other preset, including Fixed, Today
        /// and the single-unit ones, gives 0.
        /// </summary>
        private int GetXValue(PresetVariableDateTimes preset) {
            switch (preset) {
            case PresetVariableDateTimes.VariableDateXMinutesAgo:
            case PresetVariableDateTimes.VariableDateXMinutesFromNow:
                // Offset is never null here: ToPresetValue returns an X preset only after it has
                // checked that Offset is neither null nor empty.
                return Offset.Minutes;
            case PresetVariableDateTimes.VariableDateXHoursAgo:
            case PresetVariableDateTimes.VariableDateXHoursFromNow:
                return Offset.Hours;
            case PresetVariableDateTimes.VariableDateXDaysAgo:
            case PresetVariableDateTimes.VariableDateXDaysFromNow:
                return Offset.Days;
            case PresetVariableDateTimes.VariableDateXMonthsAgo:
            case PresetVariableDateTimes.VariableDateXMonthsFromNow:
                return Offset.Months;
            case PresetVariableDateTimes.VariableDateXYearsAgo:
            case PresetVariableDateTimes.VariableDateXYearsFromNow:
                return Offset.Years;
            default:
                return 0;
            }
        }

    }
}
