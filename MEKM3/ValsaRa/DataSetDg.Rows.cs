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

            /// <summary>The administrator's name, also in service mode.</summary>
            public string XName_WithoutServiceMode
            {
                get { return MekmRowCrypt.DecryptInServiceMode(Key1, Name); }
            }

            /// <summary>The Windows login name (hidden in service mode).</summary>
            public string XSwWinLogonName
            {
                get { return IsSwWinLogonNameNull() ? "" : MekmRowCrypt.Decrypt(Key2, SwWinLogonName); }
                set { SwWinLogonName = MekmRowCrypt.Encrypt(Key2, value); }
            }

            public string XSwWinDomainName
            {
                get { return IsSwWinDomainNameNull() ? "" : MekmRowCrypt.Decrypt(Key2, SwWinDomainName); }
                set { SwWinDomainName = MekmRowCrypt.Encrypt(Key2, value); }
            }

            /// <summary>The administrator may reset his password by e-mail.</summary>
            public bool XAllowEmailReset
            {
                get { return AllowEmailReset; }
                set { AllowEmailReset = value; }
            }

            /// <summary>The stored e-mail address was checked as valid when it was entered.</summary>
            public bool XEmailValid
            {
                get { return EmailValid; }
                set { EmailValid = value; }
            }

            public bool IsTransponderNull()
            {
                return this.IsNull(this.tableDgSwAdmin.TransponderColumn);
            }
        }

        public partial class DgRightsScopeViewDataTable
        {
            /// <summary>Every one of the scopes grants the right (a scope without a row denies it; no scopes deny it).</summary>
            public bool HaRightForAllScopes(SoftwareUser.ScopeRightNames Name, System.Guid[] ScopeIDs)
            {
                if (ScopeIDs == null || ScopeIDs.Length == 0)
                    return false;
                foreach (System.Guid ScopeID in ScopeIDs)
                {
                    if (!HasRight(Name, ScopeID))
                        return false;
                }
                return true;
            }

            /// <summary>At least one of the scopes grants the right.</summary>
            public bool HasRightForAnyScope(SoftwareUser.ScopeRightNames Name, System.Guid[] ScopeIDs)
            {
                if (ScopeIDs == null)
                    return false;
                foreach (System.Guid ScopeID in ScopeIDs)
                {
                    if (HasRight(Name, ScopeID))
                        return true;
                }
                return false;
            }

            private bool HasRight(SoftwareUser.ScopeRightNames Name, System.Guid ScopeID)
            {
                DgRightsScopeViewRow row = FindByScopeID(ScopeID);
                if (row == null || !this.Columns.Contains(Name.ToString()))
                    return false;
                object value = row[Name.ToString()];
                return !(value is System.DBNull) && System.Convert.ToInt32(value) != 0;
            }
        }

        public partial class UsersRow
        {
            private byte[] Key1 { get { return Iskey1Null() ? null : key1; } }
            private byte[] Key2 { get { return Iskey2Null() ? null : key2; } }

            public string XLastname { get { return MekmRowCrypt.Decrypt(Key1, Lastname); } }
            public string XFirstname { get { return MekmRowCrypt.Decrypt(Key1, Firstname); } }
            public string XFirstNameLastName { get { return (XFirstname + " " + XLastname).Trim(); } }
            public string XEmail { get { return IsEmailNull() ? "" : MekmRowCrypt.Decrypt(Key2, Email); } }

            /// <summary>The Windows login name, also in service mode.</summary>
            public string XSwWinLogonName_DecryptInServiceMode
            {
                get { return IsSwWinLogonNameNull() ? "" : MekmRowCrypt.DecryptInServiceMode(Key2, SwWinLogonName); }
            }

            public string XSwWinDomainName_DecryptInServiceMode
            {
                get { return IsSwWinDomainNameNull() ? "" : MekmRowCrypt.DecryptInServiceMode(Key2, SwWinDomainName); }
            }
        }

        public partial class ScopesDataTable
        {
            /// <summary>Adds a scope row in the order the software-rights tree gives it (its pseudo scope of the scope rights);
            /// the scope list holds only ScopeID, Parent, Icon and Name, the further values of that order are not columns of it.</summary>
            public ScopesRow AddScopesRow(System.Guid ScopeID, byte[] Timestamp, System.Guid Icon, string Name, string Description, System.Guid Parent,
                bool Flag1, bool Flag2, bool Flag3, bool Flag4, bool Flag5, bool Flag6, bool Flag7, bool Flag8, bool Flag9)
            {
                return AddScopesRow(ScopeID, Parent, Icon, Name);
            }
        }
    }
}
