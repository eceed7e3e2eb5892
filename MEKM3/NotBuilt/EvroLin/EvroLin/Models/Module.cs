/*
 * Immutable record of a module's id, name, MAC address and friendly name, created through a nested
 * fluent builder. Module.Builder() or With() on an existing instance yields a builder, its setters
 * fill its fields, and Build() passes them to the private constructor. Equality, hashing and
 * ToString go through Sharpility's property-based extension methods, and both operators route
 * through Equals.
 */
using System;
using Sharpility.Extensions;

namespace EvroLin.EvroLin.Models
{
	public sealed class Module : IEquatable<Module>
	{
		public Guid Id { get; private set; }
		public string Name { get; private set; }
		public string MacAddress { get; private set; }
		public string FriendlyName { get; private set; }

		[Obsolete]
		public Module()
		{
		}

		private Module(
			Guid Id,
			string Name,
			string MacAddress,
			string FriendlyName)
		{
			this.Id = Id;
			this.Name = Name;
			this.MacAddress = MacAddress;
			this.FriendlyName = FriendlyName;
		}

		public static ModuleBuilder Builder()
		{
			return new ModuleBuilder();
		}

		/// <summary>
		/// Preloads a new builder with this instance's four values, so changing one setter and
		/// calling Build gives an altered copy while this instance stays unchanged.
		/// </summary>
		public ModuleBuilder With()
		{
			return Builder()
				.Id(Id)
				.Name(Name)
				.MacAddress(MacAddress)
				.FriendlyName(FriendlyName);
		}

		public override string ToString()
		{
			return this.PropertiesToString();
		}

		public override bool Equals(object obj)
		{
			return this.EqualsByProperties(obj);
		}

		public bool Equals(Module other)
		{
			return this.Equals((object)other);
		}

		public override int GetHashCode()
		{
			return this.PropertiesHash();
		}

		public static bool operator ==(Module left, Module right)
		{
			// object.Equals returns true for two nulls and false when just one side is null,
			// before it calls the override.
			return object.Equals(left, right);
		}

		public static bool operator !=(Module left, Module right)
		{
			return !(left == right);
		}

		public sealed class ModuleBuilder
		{
			private Guid _Id;
			private string _Name;
			private string _MacAddress;
			private string _FriendlyName;

			internal ModuleBuilder()
			{
				SetupDefaults();
			}

			private ModuleBuilder SetupDefaults()
			{
				return this;
			}

			public ModuleBuilder Id(Guid value)
			{
				_Id = value;
				return this;
			}

			public ModuleBuilder Name(string value)
			{
				_Name = value;
				return this;
			}

			public ModuleBuilder MacAddress(string value)
			{
				_MacAddress = value;
				return this;
			}

			public ModuleBuilder FriendlyName(string value)
			{
				_FriendlyName = value;
				return this;
			}

			public Module Build()
			{
				Validate();
				return new Module(
					_Id,
					_Name,
					_MacAddress,
					_FriendlyName);
			}

			private void Validate()
			{
			}
		}
	}
}
