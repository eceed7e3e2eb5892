/*
 * Holds an immutable snapshot of an operating-hours alarm: an id, a name, an enabled flag, an hour
 * count and a state. Instances with values come only from OperatingHoursAlarmBuilder.Build,
 * because the constructor that takes values is private. The builder comes from Builder() or,
 * prefilled with an existing alarm's values, from With(). Each non-string property is nullable, so
 * a value never set stays null rather than taking its type's default. ToString, Equals and
 * GetHashCode delegate to Sharpility extensions.
 */
using System;
using Sharpility.Extensions;

namespace EvroLin.EvroLin.Models
{
    public sealed class OperatingHoursAlarm : IEquatable<OperatingHoursAlarm>
    {
        /// <summary>
        /// The members take implicit values 0 to 3, so default(AlarmStateEnum) is OK; inserting a
        /// member would renumber every member after it.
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

        /// <summary>
        /// Null here is distinct from false, so callers must handle three cases, not two.
        /// </summary>
        public bool? Enabled { get; private set; }

        /// <summary>
        /// No range check is made, so a negative count or null passes through Build unchanged.
        /// </summary>
        public long? AlarmHours { get; private set; }

        public AlarmStateEnum? AlarmState { get; private set; }

        [Obsolete]
        public OperatingHoursAlarm()
        {
        }

        private OperatingHoursAlarm(string Id, string Name, bool? Enabled, long? AlarmHours,
            AlarmStateEnum? AlarmState)
        {
            this.Id = Id;
            this.Name = Name;
            this.Enabled = Enabled;
            this.AlarmHours = AlarmHours;
            this.AlarmState = AlarmState;
        }

        public static OperatingHoursAlarmBuilder Builder()
        {
            return new OperatingHoursAlarmBuilder();
        }

        /// <summary>
        /// Returns a fresh builder; changing fields on it and calling Build gives a new alarm, and
        /// this instance keeps its values.
        /// </summary>
        public OperatingHoursAlarmBuilder With()
        {
            return Builder()
                .Id(Id)
                .Name(Name)
                .Enabled(Enabled)
                .AlarmHours(AlarmHours)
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
        /// Casting to object sends the call to the override; without the cast, overload resolution
        /// would choose this method again.
        /// </summary>
        public bool Equals(OperatingHoursAlarm other)
        {
            return Equals((object) other);
        }

        public override int GetHashCode()
        {
            return this.PropertiesHash();
        }

        public static bool operator ==(OperatingHoursAlarm left, OperatingHoursAlarm right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(OperatingHoursAlarm left, OperatingHoursAlarm right)
        {
            return !Equals(left, right);
        }

        public sealed class OperatingHoursAlarmBuilder
        {
            private string _Id;
            private string _Name;
            private bool? _Enabled;
            private long? _AlarmHours;
            private AlarmStateEnum? _AlarmState;

            /// <summary>
            /// Internal, so code outside this assembly has to start from Builder() or With().
            /// </summary>
            internal OperatingHoursAlarmBuilder()
            {
                SetupDefaults();
            }

            private void SetupDefaults()
            {
            }

            public OperatingHoursAlarmBuilder Id(string value)
            {
                _Id = value;
                return this;
            }


            public OperatingHoursAlarmBuilder Name(string value)
            {
                _Name = value;
                return this;
            }


            public OperatingHoursAlarmBuilder Enabled(bool? value)
            {
                _Enabled = value;
                return this;
            }


            public OperatingHoursAlarmBuilder AlarmHours(long? value)
            {
                _AlarmHours = value;
                return this;
            }


            public OperatingHoursAlarmBuilder AlarmState(AlarmStateEnum? value)
            {
                _AlarmState = value;
                return this;
            }

            /// <summary>
            /// Nothing is checked first: a builder with no setter called produces an alarm whose
            /// every property is null.
            /// </summary>
            public OperatingHoursAlarm Build()
            {
                Validate();
                return new OperatingHoursAlarm(_Id, _Name, _Enabled, _AlarmHours, _AlarmState);
            }

            private void Validate()
            {
            }
        }
    }
}
