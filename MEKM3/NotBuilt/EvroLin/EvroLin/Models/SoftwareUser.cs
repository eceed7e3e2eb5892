/*
 * Immutable software-user record holding a Guid id and a name, created through a nested builder
 * from Builder() or from With() on an existing instance. Equality and hashing go through
 * Sharpility's property helpers, and == and != route through Equals.
 */
using System;
using Sharpility.Extensions;

namespace EvroLin.EvroLin.Models
{
	public sealed class SoftwareUser : IEquatable<SoftwareUser>
	{
		public Guid Id { get; private set; }
		public string Name { get; private set; }

		/// <summary>
		/// Leaves both properties at their type defaults; values normally come from the builder.
		/// </summary>
		[Obsolete]
		public SoftwareUser()
		{
		}

		private SoftwareUser(
			Guid Id,
			string Name)
		{
			this.Id = Id;
			this.Name = Name;
		}

		public static SoftwareUserBuilder Builder()
		{
			return new SoftwareUserBuilder();
		}

		public SoftwareUserBuilder With()
		{
			return Builder()
				.Id(Id)
				.Name(Name);
		}

		public override string ToString()
		{
			return this.PropertiesToString();
		}

		public override bool Equals(object obj)
		{
			return this.EqualsByProperties(obj);
		}

		public bool Equals(SoftwareUser other)
		{
			return this.Equals((object)other);
		}

		public override int GetHashCode()
		{
			return this.PropertiesHash();
		}

		public static bool operator ==(SoftwareUser left, SoftwareUser right)
		{
			return object.Equals(left, right);
		}

		public static bool operator !=(SoftwareUser left, SoftwareUser right)
		{
			return !(left == right);
		}

		public sealed class SoftwareUserBuilder
		{
			private Guid _Id;
			private string _Name;

			/// <summary>
			/// A new builder keeps the defaults until Id and Name are set; Build can be called
			/// again, each call making a separate instance.
			/// </summary>
			internal SoftwareUserBuilder()
			{
				SetupDefaults();
			}

			private SoftwareUserBuilder SetupDefaults()
			{
				return this;
			}

			public SoftwareUserBuilder Id(Guid value)
			{
				_Id = value;
				return this;
			}

			public SoftwareUserBuilder Name(string value)
			{
				_Name = value;
				return this;
			}

			public SoftwareUser Build()
			{
				Validate();
				return new SoftwareUser(
					_Id,
					_Name);
			}

			private void Validate()
			{
			}
		}
	}
}
