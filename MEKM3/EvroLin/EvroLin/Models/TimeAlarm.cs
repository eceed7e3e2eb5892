/*
 * Holds an immutable snapshot of a date-based alarm: an id, a name, an enabled flag, a due date
 * and a state. The only way to set values is the nested TimeAlarmBuilder, whose chained setters
 * collect them and whose Build passes them to the private constructor. With() gives a builder
 * prefilled from an existing alarm, so a changed copy can be made without touching the original.
 * ToString, Equals and GetHashCode delegate to Sharpility extensions, and == and != go through
 * static object.Equals.
 */
using System;
using Sharpility.Extensions;

namespace EvroLin.EvroLin.Models
{
    public sealed class TimeAlarm : IEquatable<TimeAlarm>
    {
        /// <summary>
        /// A separate type from OperatingHoursAlarm.AlarmStateEnum despite the same members, so
        /// moving a value between the two needs an explicit conversion.
        /// </summary>
        public enum AlarmStateEnum
        {
            OK,
            WARNING,
            ALARM,
            OVERDUE
        }

        public string Id { get; private set; }

        public string Name { get; private set; }

        public bool? Enabled { get; private set; }

        /// <summary>
        /// Stored exactly as given; no time zone conversion happens here, and null means no date
        /// was set.
        /// </summary>
        public DateTime? AlarmDate { get; private set; }

        public AlarmStateEnum? AlarmState { get; private set; }

        [Obsolete]
        public TimeAlarm()
        {
        }

        private TimeAlarm(string Id, string Name, bool? Enabled, DateTime? AlarmDate, AlarmStateEnum? AlarmState)
        {
            this.Id = Id;
            this.Name = Name;
            this.Enabled = Enabled;
            this.AlarmDate = AlarmDate;
            this.AlarmState = AlarmState;
        }

        public static TimeAlarmBuilder Builder()
        {
            return new TimeAlarmBuilder();
        }

        /// <summary>
        /// Returns a new builder; calling Build on it yields another alarm while this one keeps its
        /// values.
        /// </summary>
        public TimeAlarmBuilder With()
        {
            return Builder()
                .Id(Id)
                .Name(Name)
                .Enabled(Enabled)
                .AlarmDate(AlarmDate)
                .AlarmState(AlarmState)
                ;
        }

        public override string ToString()
        {
            return this.PropertiesToString();
        }

        public override bool Equals(object obj)
        {
            return this.EqualsByProperties(obj);
        }

        /// <summary>
        /// The object cast routes to the override; without it the call would resolve to this method
        /// again.
        /// </summary>
        public bool Equals(TimeAlarm other)
        {
            return Equals((object) other);
        }

        public override int GetHashCode()
        {
            return this.PropertiesHash();
        }

        public static bool operator ==(TimeAlarm left, TimeAlarm right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(TimeAlarm left, TimeAlarm right)
        {
            return !Equals(left, right);
        }

        public sealed class TimeAlarmBuilder
        {
            private string _Id;
            private string _Name;
            private bool? _Enabled;
            private DateTime? _AlarmDate;
            private AlarmStateEnum? _AlarmState;

            /// <summary>
            /// Internal, so outside this assembly a builder is reached only through Builder() or
            /// With().
            /// </summary>
            internal TimeAlarmBuilder()
            {
                SetupDefaults();
            }

            private void SetupDefaults()
            {
            }

            public TimeAlarmBuilder Id(string value)
            {
                _Id = value;
                return this;
            }


            public TimeAlarmBuilder Name(string value)
            {
                _Name = value;
                return this;
            }


            public TimeAlarmBuilder Enabled(bool? value)
            {
                _Enabled = value;
                return this;
            }


            public TimeAlarmBuilder AlarmDate(DateTime? value)
            {
                _AlarmDate = value;
                return this;
            }


            public TimeAlarmBuilder AlarmState(AlarmStateEnum? value)
            {
                _AlarmState = value;
                return this;
            }

            /// <summary>
            /// Nothing is checked before construction, so an untouched builder yields an alarm with
            /// every property null.
            /// </summary>
            public TimeAlarm Build()
            {
                Validate();
                return new TimeAlarm(_Id, _Name, _Enabled, _AlarmDate, _AlarmState);
            }

            private void Validate()
            {
            }
        }
    }
}
