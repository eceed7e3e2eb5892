/*
 * Immutable snapshot of a time-based alarm: a string id, a name, a nullable enabled flag, a
 * nullable AlarmDate and a nullable state. A builder from Builder() or With() collects the values,
 * and Build() hands them to the private constructor, so properties are set only at construction.
 * Equality, hashing and ToString use Sharpility's property-based helpers, and == and != reuse
 * Equals.
 */
using System;
using Sharpility.Extensions;

namespace EvroLin.EvroLin.Models
{
	public sealed class TimeAlarm : IEquatable<TimeAlarm>
	{
		public string Id { get; private set; }
		public string Name { get; private set; }
		public bool? Enabled { get; private set; }
		public DateTime? AlarmDate { get; private set; }
		public AlarmStateEnum? AlarmState { get; private set; }

		[Obsolete]
		public TimeAlarm()
		{
		}

		private TimeAlarm(
			string Id,
			string Name,
			bool? Enabled,
			DateTime? AlarmDate,
			AlarmStateEnum? AlarmState)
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
		/// Starts a builder from this alarm's five values, e.g. alarm.With().Enabled(false).Build()
		/// returns a disabled copy and leaves alarm unchanged.
		/// </summary>
		public TimeAlarmBuilder With()
		{
			return Builder()
				.Id(Id)
				.Name(Name)
				.Enabled(Enabled)
				.AlarmDate(AlarmDate)
				.AlarmState(AlarmState);
		}

		public override string ToString()
		{
			return this.PropertiesToString();
		}

		public override bool Equals(object obj)
		{
			return this.EqualsByProperties(obj);
		}

		public bool Equals(TimeAlarm other)
		{
			return this.Equals((object)other);
		}

		public override int GetHashCode()
		{
			return this.PropertiesHash();
		}

		public static bool operator ==(TimeAlarm left, TimeAlarm right)
		{
			return object.Equals(left, right);
		}

		public static bool operator !=(TimeAlarm left, TimeAlarm right)
		{
			return !(left == right);
		}

		public sealed class TimeAlarmBuilder
		{
			private string _Id;
			private string _Name;
			private bool? _Enabled;
			private DateTime? _AlarmDate;
			private AlarmStateEnum? _AlarmState;

			internal TimeAlarmBuilder()
			{
				SetupDefaults();
			}

			private TimeAlarmBuilder SetupDefaults()
			{
				return this;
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
			/// Each call creates a new TimeAlarm from the fields as they stand now, so one builder
			/// can yield several alarms.
			/// </summary>
			public TimeAlarm Build()
			{
				Validate();
				return new TimeAlarm(
					_Id,
					_Name,
					_Enabled,
					_AlarmDate,
					_AlarmState);
			}

			private void Validate()
			{
			}
		}

		/// <summary>
		/// A distinct type from OperatingHoursAlarm.AlarmStateEnum, though the members and numbers
		/// match.
		/// </summary>
		public enum AlarmStateEnum
		{
			OK = 0,
			WARNING = 1,
			ALARM = 2,
			OVERDUE = 3
		}
	}
}
