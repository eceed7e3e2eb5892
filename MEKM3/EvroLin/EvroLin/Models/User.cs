/*
 * Holds an immutable pair of a Guid id and a name for a user, created only through the nested
 * UserBuilder. Builder() starts an empty builder, With() one seeded from an existing user, and
 * Build hands the values to the private constructor. Equality, hashing and ToString are delegated
 * to Sharpility extensions, which the operators reuse.
 */
using System;
using Sharpility.Extensions;

namespace EvroLin.EvroLin.Models
{
    public sealed class User : IEquatable<User>
    {
        public Guid Id { get; private set; }

        public string Name { get; private set; }

        /// <summary>
        /// Calling it raises an obsolete warning, and the result has Guid.Empty as Id and a null
        /// Name.
        /// </summary>
        [Obsolete]
        public User()
        {
        }

        private User(Guid Id, string Name)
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
        /// The cast to object binds to the override; without it this method would recurse into
        /// itself.
        /// </summary>
        public bool Equals(User other)
        {
            return Equals((object) other);
        }

        public override int GetHashCode()
        {
            return this.PropertiesHash();
        }

        /// <summary>
        /// Uses static object.Equals, so null operands are compared without throwing.
        /// </summary>
        public static bool operator ==(User left, User right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(User left, User right)
        {
            return !Equals(left, right);
        }

        public sealed class UserBuilder
        {
            private Guid _Id;
            private string _Name;

            internal UserBuilder()
            {
                SetupDefaults();
            }

            private void SetupDefaults()
            {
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

            /// <summary>
            /// No validation runs, so an empty builder produces a user with Guid.Empty and a null
            /// Name.
            /// </summary>
            public User Build()
            {
                Validate();
                return new User(_Id, _Name);
            }

            private void Validate()
            {
            }
        }
    }
}
