/*
 * Holds an immutable pair of a Guid id and a name for a software user, made through the nested
 * SoftwareUserBuilder. Builder() gives an empty builder, With() gives one prefilled from an
 * existing instance, and Build passes the collected values to the private constructor. Equality,
 * hashing and ToString delegate to Sharpility extensions, and the operators reuse that Equals.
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
        /// Using this raises an obsolete warning, and the instance it creates has Guid.Empty as Id
        /// and a null Name.
        /// </summary>
        [Obsolete]
        public SoftwareUser()
        {
        }

        private SoftwareUser(Guid Id, string Name)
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
                .Name(Name)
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
        /// Casting to object selects the override; without the cast this method would call itself.
        /// </summary>
        public bool Equals(SoftwareUser other)
        {
            return Equals((object) other);
        }

        public override int GetHashCode()
        {
            return this.PropertiesHash();
        }

        /// <summary>
        /// Goes through static object.Equals, so two nulls compare equal and a null against an
        /// instance compares unequal without throwing.
        /// </summary>
        public static bool operator ==(SoftwareUser left, SoftwareUser right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(SoftwareUser left, SoftwareUser right)
        {
            return !Equals(left, right);
        }

        public sealed class SoftwareUserBuilder
        {
            private Guid _Id;
            private string _Name;

            internal SoftwareUserBuilder()
            {
                SetupDefaults();
            }

            private void SetupDefaults()
            {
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

            /// <summary>
            /// Nothing is validated, so calling Build on a fresh builder gives Guid.Empty and a
            /// null Name.
            /// </summary>
            public SoftwareUser Build()
            {
                Validate();
                return new SoftwareUser(_Id, _Name);
            }

            private void Validate()
            {
            }
        }
    }
}
