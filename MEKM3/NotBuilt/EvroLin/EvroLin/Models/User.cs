/*
 * Immutable user record of a Guid id and a name, created through a nested builder from Builder()
 * or With(), with equality, hashing and ToString through Sharpility's property-based extensions.
 * LannezoUserApiModule returns it in a list.
 */
using System;
using Sharpility.Extensions;

namespace EvroLin.EvroLin.Models
{
	public sealed class User : IEquatable<User>
	{
		public Guid Id { get; private set; }
		public string Name { get; private set; }

		[Obsolete]
		public User()
		{
		}

		private User(
			Guid Id,
			string Name)
		{
			this.Id = Id;
			this.Name = Name;
		}

		public static UserBuilder Builder()
		{
			return new UserBuilder();
		}

		public UserBuilder With()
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

		public bool Equals(User other)
		{
			return this.Equals((object)other);
		}

		public override int GetHashCode()
		{
			return this.PropertiesHash();
		}

		/// <summary>
		/// Through object.Equals, two null users compare equal, and a null compared with a user is
		/// unequal without calling the override.
		/// </summary>
		public static bool operator ==(User left, User right)
		{
			return object.Equals(left, right);
		}

		public static bool operator !=(User left, User right)
		{
			return !(left == right);
		}

		public sealed class UserBuilder
		{
			private Guid _Id;
			private string _Name;

			internal UserBuilder()
			{
				SetupDefaults();
			}

			private UserBuilder SetupDefaults()
			{
				return this;
			}

			public UserBuilder Id(Guid value)
			{
				_Id = value;
				return this;
			}

			public UserBuilder Name(string value)
			{
				_Name = value;
				return this;
			}

			public User Build()
			{
				Validate();
				return new User(
					_Id,
					_Name);
			}

			private void Validate()
			{
			}
		}
	}
}
