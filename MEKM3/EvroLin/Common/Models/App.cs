/*
 * Holds an immutable record of an IMEI, user name, optional authorization flag and user id, built
 * only through a nested fluent builder. Builder() starts empty, and With() starts a builder
 * pre-filled from an existing instance so callers can change some values and Build a new copy.
 * Equality, hashing and text output are delegated to Sharpility's property-based extension
 * methods.
 */
using System;
using Sharpility.Extensions;

namespace EvroLin.Common.Models
{
    public sealed class App : IEquatable<App>
    {
        public string Imei { get; private set; }
        public string UserName { get; private set; }
        public bool? IsAuthorized { get; private set; }
        public string MekmUserId { get; private set; }

        /// <summary>
        /// Assigns nothing, so every property stays null; the attribute only raises a compiler
        /// warning and does not block the call.
        /// </summary>
        [Obsolete]
        public App()
        {
            // do not use
        }

        private App(string Imei, string UserName, bool? IsAuthorized, string MekmUserId)
        {
            this.Imei = Imei;
            this.UserName = UserName;
            this.IsAuthorized = IsAuthorized;
            this.MekmUserId = MekmUserId;
        }
        
        public static AppBuilder Builder()
        {
            return new AppBuilder();
        }

        /// <summary>
        /// Copies all four current values into a new builder, so after changing some fields, Build
        /// returns a separate instance and this one is left unchanged.
        /// </summary>
        public AppBuilder With()
        {
            return Builder().Imei(Imei)
.UserName(UserName)
.IsAuthorized(IsAuthorized)
.MekmUserId(MekmUserId);
        }

        public sealed class AppBuilder
        {
            private string _Imei;
            private string _UserName;
            private bool? _IsAuthorized;
            private string _MekmUserId;

            internal AppBuilder()
            {
                this.SetupDefaults();
            }

            private void SetupDefaults()
            {
            }

            public AppBuilder Imei(string value)
            {
                _Imei = value;
                return this;
            }
            
            public AppBuilder UserName(string value)
            {
                _UserName = value;
                return this;
            }
            
            public AppBuilder IsAuthorized(bool? value)
            {
                _IsAuthorized = value;
                return this;
            }
            public AppBuilder MekmUserId(string value)
            {
                _MekmUserId = value;
                return this;
            }

            /// <summary>
            /// Reads the builder's fields at call time, so calling it twice without changes gives
            /// two distinct instances that compare equal.
            /// </summary>
            public App Build()
            {
                this.Validate();
                return new App(_Imei, _UserName, _IsAuthorized, _MekmUserId);
            }

            private void Validate()
            {
            }
        }

        public override string ToString()
        {
            return this.PropertiesToString(false);
        }

        public override bool Equals(object obj)
        {
            return this.EqualsByProperties(obj);
        }

        /// <summary>
        /// Casting to object selects the Equals(object) override instead of calling this overload
        /// again, which would recurse forever.
        /// </summary>
        public bool Equals(App other)
        {
            return Equals((object)other);
        }

        public override int GetHashCode()
        {
            return this.PropertiesHash();
        }

        /// <summary>
        /// Calls the static object.Equals, which handles null operands and only then calls the
        /// instance Equals, so == never calls itself.
        /// </summary>
        public static bool operator ==(App left, App right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(App left, App right)
        {
            return !Equals(left, right);
        }
    }
}
