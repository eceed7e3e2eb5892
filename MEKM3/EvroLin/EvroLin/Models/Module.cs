/*
 * Holds an immutable record of a module's Guid id, name, MAC address and friendly name, which can
 * only be made through the nested ModuleBuilder. Callers get a builder from Builder(), set fields
 * with chained calls that each return the same builder, then call Build, which hands the values to
 * the private constructor. With() returns a builder prefilled from an existing module, which is
 * how a changed copy is made. ToString, Equals and GetHashCode delegate to Sharpility extension
 * methods, and == and != go through the same Equals.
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

        /// <summary>
        /// Calling this raises an obsolete warning, and since nothing is assigned, Id stays
        /// Guid.Empty and every string stays null.
        /// </summary>
        [Obsolete]
        public Module()
        {
        }

        private Module(Guid Id, string Name, string MacAddress, string FriendlyName)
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

        public ModuleBuilder With()
        {
            return Builder()
                .Id(Id)
                .Name(Name)
                .MacAddress(MacAddress)
                .FriendlyName(FriendlyName)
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
        /// The cast to object binds the call to the override above; without it this overload would
        /// pick itself again and recurse without end.
        /// </summary>
        public bool Equals(Module other)
        {
            return Equals((object) other);
        }

        public override int GetHashCode()
        {
            return this.PropertiesHash();
        }

        /// <summary>
        /// The static object.Equals returns true for two nulls and false when only one side is null
        /// before it reaches the override, so == never throws on null operands.
        /// </summary>
        public static bool operator ==(Module left, Module right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(Module left, Module right)
        {
            return !Equals(left, right);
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

            private void SetupDefaults()
            {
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

            /// <summary>
            /// No check runs before construction, so a builder with no setter called yields a
            /// module with Guid.Empty and null strings.
            /// </summary>
            public Module Build()
            {
                Validate();
                return new Module(_Id, _Name, _MacAddress, _FriendlyName);
            }

            private void Validate()
            {
            }
        }
    }
}
