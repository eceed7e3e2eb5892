/*
 * Immutable snapshot of an operating-hours alarm: a string id, a name, a nullable enabled flag, a
 * nullable AlarmHours count and a nullable state. Values enter through the nested builder,
 * obtained from Builder() or from With() on an existing alarm, and Build() hands them to the
 * private constructor. Equals, GetHashCode and ToString delegate to Sharpility's property-based
 * helpers, and the operators reuse Equals.
 */
using System;
using Sharpility.Extensions;

namespace EvroLin.EvroLin.Models
{
	public sealed class OperatingHoursAlarm : IEquatable<OperatingHoursAlarm>
	{
		public string Id { get; private set; }
		public string Name { get; private set; }
		public bool? Enabled { get; private set; }
		public long? AlarmHours { get; private set; }
		public AlarmStateEnum? AlarmState { get; private set; }

		/// <summary>
		/// Leaves every property null; the builder is the way to give an alarm values.
		/// </summary>
		[Obsolete]
		public OperatingHoursAlarm()
		{
		}

		private OperatingHoursAlarm(
			string Id,
			string Name,
			bool? Enabled,
			long? AlarmHours,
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
		/// Copies all five current values into a fresh builder; any setter not called passes its
		/// value on unchanged to the new instance, nulls included.
		/// </summary>
		public OperatingHoursAlarmBuilder With()
		{
			return Builder()
				.Id(Id)
				.Name(Name)
				.Enabled(Enabled)
				.AlarmHours(AlarmHours)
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

		public bool Equals(OperatingHoursAlarm other)
		{
			return this.Equals((object)other);
		}

		public override int GetHashCode()
		{
			return this.PropertiesHash();
		}

		public static bool operator ==(OperatingHoursAlarm left, OperatingHoursAlarm right)
		{
			return object.Equals(left, right);
		}

		public static bool operator !=(OperatingHoursAlarm left, OperatingHoursAlarm right)
		{
			return !(left == right);
		}

		public sealed class OperatingHoursAlarmBuilder
		{
			private string _Id;
			private string _Name;
			private bool? _Enabled;
			private long? _AlarmHours;
			private AlarmStateEnum? _AlarmState;

			/// <summary>
			/// Internal, so code outside this assembly gets a builder only from Builder() or
			/// With(); a fresh builder leaves all five fields null.
			/// </summary>
			internal OperatingHoursAlarmBuilder()
			{
				SetupDefaults();
			}

			private OperatingHoursAlarmBuilder SetupDefaults()
			{
				return this;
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

			public OperatingHoursAlarm Build()
			{
				Validate();
				return new OperatingHoursAlarm(
					_Id,
					_Name,
					_Enabled,
					_AlarmHours,
					_AlarmState);
			}

			private void Validate()
			{
			}
		}

		/// <summary>
		/// A separate type from TimeAlarm.AlarmStateEnum despite equal members; moving between them
		/// needs an explicit cast, which maps by number, e.g. WARNING is 1 in both.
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
