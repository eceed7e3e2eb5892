namespace ValsaRa
{
    public partial class DataSetDg
    {
        public partial class DgSwAdminRow
        {
            private byte[] Key1 { get { return Iskey1Null() ? null : key1; } }
            private byte[] Key2 { get { return Iskey2Null() ? null : key2; } }

            /// <summary>The administrator's name (stored encrypted with key1).</summary>
            public string XName
            {
                get { return MekmRowCrypt.Decrypt(Key1, Name); }
                set { Name = MekmRowCrypt.Encrypt(Key1, value); }
            }

            public string XEmail
            {
                get { return IsEmailNull() ? "" : MekmRowCrypt.Decrypt(Key2, Email); }
                set { Email = MekmRowCrypt.Encrypt(Key2, value); }
            }

            /// <summary>The icon, Guid.Empty when the administrator's data was deleted.</summary>
            public System.Guid XIcon
            {
                get { return Key1 == null ? System.Guid.Empty : Icon; }
            }

            /// <summary>The Windows login name; in service mode only whether one is set.</summary>
            public string XSwWinLogonName_DecryptInServiceMode
            {
                get { return IsSwWinLogonNameNull() ? "" : MekmRowCrypt.DecryptInServiceMode(Key2, SwWinLogonName); }
            }

            public string XSwWinDomainName_DecryptInServiceMode
            {
                get { return IsSwWinDomainNameNull() ? "" : MekmRowCrypt.DecryptInServiceMode(Key2, SwWinDomainName); }
            }
        }

        public partial class UsersRow
        {
            private byte[] Key1 { get { return Iskey1Null() ? null : key1; } }
            private byte[] Key2 { get { return Iskey2Null() ? null : key2; } }

            public string XLastname { get { return MekmRowCrypt.Decrypt(Key1, Lastname); } }
            public string XFirstname { get { return MekmRowCrypt.Decrypt(Key1, Firstname); } }
            public string XEmail { get { return IsEmailNull() ? "" : MekmRowCrypt.Decrypt(Key2, Email); } }
        }
    }
}
