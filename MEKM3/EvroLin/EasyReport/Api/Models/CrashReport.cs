/*
 * Holds an immutable crash report with a single Description, built through the nested
 * CrashReportBuilder the same way as Crash: Builder() or With() returns a builder, Description()
 * sets the text and Build() makes the instance. Equality, hashing and ToString delegate to
 * Sharpility extensions.
 */
namespace EvroLin.EasyReport.Api.Models
{
	using System;
	using Sharpility.Extensions;

	public sealed class CrashReport : IEquatable<CrashReport>
	{
		public string Description { get; private set; }
		
		[Obsolete]
		public CrashReport()
		{
		}

		private CrashReport(string Description)
		{
			this.Description = Description;
		}
		
		public static CrashReportBuilder Builder()
		{
			return new CrashReportBuilder();
		}

		/// <summary>
		/// Copies the current Description into a new builder, leaving this instance unchanged.
		/// </summary>
		public CrashReportBuilder With()
		{
			return Builder().Description(Description);
		}

		public override string ToString()
		{
			return this.PropertiesToString();
		}
		
		public override bool Equals(object obj)
		{
			return this.EqualsByProperties(obj);
		}
		
		public bool Equals(CrashReport other)
		{
			return Equals((object)other);
		}

		public override int GetHashCode()
		{
			return this.PropertiesHash();
		}

		public static bool operator ==(CrashReport left, CrashReport right)
		{
			return Equals(left, right);
		}

		public static bool operator !=(CrashReport left, CrashReport right)
		{
			return !Equals(left, right);
		}

		public sealed class CrashReportBuilder
		{
			private string _Description;

			internal CrashReportBuilder()
			{
				SetupDefaults();
			}
			
			private void SetupDefaults()
			{
			}
	
			public CrashReportBuilder Description(string value)
			{
				_Description = value;
				return this;
			}


			/// <summary>
			/// Makes a new report on each call from the Description last set, or null if none was.
			/// </summary>
			public CrashReport Build()
			{
				Validate();
				return new CrashReport(_Description);
			}

			private void Validate()
			{
			}
		}
	}
}
