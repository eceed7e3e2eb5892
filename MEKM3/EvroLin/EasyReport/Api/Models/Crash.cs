/*
 * Defines an immutable crash record whose nine properties can be set only by the private
 * constructor, which is reached through the nested CrashBuilder. A caller gets a builder from
 * Builder() or copies an existing record with With(), sets values through chained calls, then
 * calls Build(). Equality, hashing and ToString all delegate to Sharpility extension methods, and
 * the == and != operators reach them through object.Equals.
 */
namespace EvroLin.EasyReport.Api.Models
{
	using System;
	using Common.Models;
	using Sharpility.Extensions;

	public sealed class Crash : IEquatable<Crash>
	{
		public string Id { get; private set; }
		
		public string VehicleName { get; private set; }
		
		public string Location { get; private set; }
		
		public string DriverName { get; private set; }
		
		/// <summary>
		/// Nullable, so a crash can carry no type at all, and Build passes null through unchanged.
		/// </summary>
		public CrashTypeEnum? CrashType { get; private set; }
		
		public string CrashTime { get; private set; }
		
		public StatusEnum? Status { get; private set; }
		
		public App Processor { get; private set; }
		
		public string ProcessingTime { get; private set; }
		
		/// <summary>
		/// Leaves every property null.
		/// </summary>
		[Obsolete]
		public Crash()
		{
		}

		private Crash(string Id, string VehicleName, string Location, string DriverName, CrashTypeEnum? CrashType, string CrashTime, StatusEnum? Status, App Processor, string ProcessingTime)
		{
			this.Id = Id;
			this.VehicleName = VehicleName;
			this.Location = Location;
			this.DriverName = DriverName;
			this.CrashType = CrashType;
			this.CrashTime = CrashTime;
			this.Status = Status;
			this.Processor = Processor;
			this.ProcessingTime = ProcessingTime;
		}
		
		/// <summary>
		/// Each call returns a fresh builder with every field unset.
		/// </summary>
		public static CrashBuilder Builder()
		{
			return new CrashBuilder();
		}

		/// <summary>
		/// Copies all nine current values into a new builder, so a caller can change a few and
		/// Build a separate instance while this one stays unchanged.
		/// </summary>
		public CrashBuilder With()
		{
			return Builder().Id(Id).VehicleName(VehicleName).Location(Location).DriverName(DriverName).CrashType(CrashType).CrashTime(CrashTime).Status(Status).Processor(Processor).ProcessingTime(ProcessingTime);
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
		/// The cast sends the call to the object overload, so both Equals forms always agree.
		/// </summary>
		public bool Equals(Crash other)
		{
			return Equals((object)other);
		}

		public override int GetHashCode()
		{
			return this.PropertiesHash();
		}

		/// <summary>
		/// object.Equals returns true when both sides are null, false when only one is, and
		/// otherwise calls left.Equals(right), so neither operand needs a null check.
		/// </summary>
		public static bool operator ==(Crash left, Crash right)
		{
			return Equals(left, right);
		}

		public static bool operator !=(Crash left, Crash right)
		{
			return !Equals(left, right);
		}

		public enum CrashTypeEnum
		{
			ACTIVECRASH, PASSIVECRASH
		}

		public enum StatusEnum
		{
			NEW, PROCESSING, DELETED
		}

		/// <summary>
		/// Setters return the builder itself so calls chain, and a repeated call for the same field
		/// overwrites the earlier value.
		/// </summary>
		public sealed class CrashBuilder
		{
			private string _Id;		
			private string _VehicleName;		
			private string _Location;		
			private string _DriverName;		
			private CrashTypeEnum? _CrashType;		
			private string _CrashTime;		
			private StatusEnum? _Status;		
			private App _Processor;		
			private string _ProcessingTime;

			internal CrashBuilder()
			{
				SetupDefaults();
			}
			
			private void SetupDefaults()
			{
			}
	
			public CrashBuilder Id(string value)
			{
				_Id = value;
				return this;
			}
	
			public CrashBuilder VehicleName(string value)
			{
				_VehicleName = value;
				return this;
			}
	
			public CrashBuilder Location(string value)
			{
				_Location = value;
				return this;
			}
	
			public CrashBuilder DriverName(string value)
			{
				_DriverName = value;
				return this;
			}
	
			public CrashBuilder CrashType(CrashTypeEnum? value)
			{
				_CrashType = value;
				return this;
			}
	
			public CrashBuilder CrashTime(string value)
			{
				_CrashTime = value;
				return this;
			}
	
			public CrashBuilder Status(StatusEnum? value)
			{
				_Status = value;
				return this;
			}
	
			public CrashBuilder Processor(App value)
			{
				_Processor = value;
				return this;
			}
	
			public CrashBuilder ProcessingTime(string value)
			{
				_ProcessingTime = value;
				return this;
			}


			/// <summary>
			/// Each call creates a new Crash from the current field values, so one builder can
			/// produce several instances.
			/// </summary>
			public Crash Build()
			{
				Validate();
				return new Crash(_Id, _VehicleName, _Location, _DriverName, _CrashType, _CrashTime, _Status, _Processor, _ProcessingTime);
			}

			private void Validate()
			{
			}
		}
	}
}
