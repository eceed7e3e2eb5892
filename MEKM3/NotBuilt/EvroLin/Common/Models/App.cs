using System;
using Sharpility.Extensions;

namespace EvroLin.Common.Models
{
    public sealed class App : IEquatable<App>
    {
        public string Imei { get; private set; }

        public string UserName { get; private set; }

        public bool? IsAuthorized { get; private set; }

        public string LannezoUserId { get; private set; }

        [Obsolete]
        public App()
        {
        }

        private App(string Imei, string UserName, bool? IsAuthorized, string LannezoUserId)
        {
            this.Imei = Imei;
            this.UserName = UserName;
            this.IsAuthorized = IsAuthorized;
            this.LannezoUserId = LannezoUserId;
        }

        public static AppBuilder Builder()
        {
            return new AppBuilder();
        }

        public AppBuilder With()
        {
            return Builder().Imei(Imei).UserName(UserName).IsAuthorized(IsAuthorized).LannezoUserId(LannezoUserId);
        }

        public sealed class AppBuilder
        {
            private string _Imei;

            private string _UserName;

            private bool? _IsAuthorized;

            private string _LannezoUserId;

            internal AppBuilder() 
            {
                SetupDefaults();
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

            public AppBuilder LannezoUserId(string value)
            {
                _LannezoUserId = value;
                return this;
            }

            public App Build()
            {
                Validate();
                return new App(_Imei, _UserName, _IsAuthorized, _LannezoUserId);
            }

            private void Validate()
            {
            }
        }

        public override string ToString()
        {
            return this.PropertiesToString();
        }

        public override bool Equals(object obj)
        {
            return this.EqualsByProperties(obj);
        }

        public bool Equals(App other)
        {
            return Equals((object)other);
        }

        public override int GetHashCode()
        {
            return this.PropertiesHash();
        }
        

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
