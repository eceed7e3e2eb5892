using System;

namespace MEKM3
{
    /// <summary>
    /// The members of the typed rows that the program reads beside the plain columns: the optional
    /// references as Guid (Guid.Empty for none) and the numbered column groups by index.
    /// </summary>
    public partial class DataSetMekm3
    {
        public partial class ModulesRow
        {
            private Guid GetGuid(System.Data.DataColumn column)
            {
                return this.IsNull(column) ? Guid.Empty : (Guid)this[column];
            }

            private void SetGuid(System.Data.DataColumn column, Guid value)
            {
                if (value == Guid.Empty && column.AllowDBNull)
                    this[column] = DBNull.Value;
                else
                    this[column] = value;
            }

            /// <summary>The device profile, Guid.Empty for none.</summary>
            public Guid ProfileGuid
            {
                get { return GetGuid(this.tableModules.ProfileColumn); }
                set { SetGuid(this.tableModules.ProfileColumn, value); }
            }

            public Guid CrashProfileGuid
            {
                get { return GetGuid(this.tableModules.CrashProfileColumn); }
                set { SetGuid(this.tableModules.CrashProfileColumn, value); }
            }

            public Guid KpiProfileGuid
            {
                get { return GetGuid(this.tableModules.KpiProfileColumn); }
                set { SetGuid(this.tableModules.KpiProfileColumn, value); }
            }

            public Guid FinanceProfileGuid
            {
                get { return GetGuid(this.tableModules.FinanceProfileColumn); }
                set { SetGuid(this.tableModules.FinanceProfileColumn, value); }
            }

            public Guid ShiftModelGuid
            {
                get { return GetGuid(this.tableModules.ShiftModelColumn); }
                set { SetGuid(this.tableModules.ShiftModelColumn, value); }
            }

            public Guid ModulClassGuid
            {
                get { return GetGuid(this.tableModules.ModulClassColumn); }
                set { SetGuid(this.tableModules.ModulClassColumn, value); }
            }

            public Guid DepartureControlListGuid
            {
                get { return GetGuid(this.tableModules.DepartureControlListColumn); }
                set { SetGuid(this.tableModules.DepartureControlListColumn, value); }
            }

            public Guid ServicePartnerGuid
            {
                get { return GetGuid(this.tableModules.ServicePartnerColumn); }
                set { SetGuid(this.tableModules.ServicePartnerColumn, value); }
            }

            /// <summary>The extra field M0..M59 of the given number.</summary>
            public string M(int index)
            {
                return this["M" + index.ToString()] as string ?? "";
            }

            public void SetM(int index, string value)
            {
                this["M" + index.ToString()] = value ?? "";
            }

            /// <summary>The UVV alarm profile of the given index (0 = AlarmProfileUvv1), Guid.Empty for none.</summary>
            public Guid GetAlarmProfileUvv(int index)
            {
                return GetGuid(this.tableModules.Columns["AlarmProfileUvv" + (index + 1).ToString()]);
            }

            public void SetAlarmProfileUvv(int index, Guid value)
            {
                SetGuid(this.tableModules.Columns["AlarmProfileUvv" + (index + 1).ToString()], value);
            }

            /// <summary>The BTR alarm profile of the given index (0 = AlarmProfileBtr1), Guid.Empty for none.</summary>
            public Guid GetAlarmProfileBtr(int index)
            {
                return GetGuid(this.tableModules.Columns["AlarmProfileBtr" + (index + 1).ToString()]);
            }

            public void SetAlarmProfileBtr(int index, Guid value)
            {
                SetGuid(this.tableModules.Columns["AlarmProfileBtr" + (index + 1).ToString()], value);
            }
        }

        public partial class UsersRow
        {
            /// <summary>The expiration date of the given index (0 = ExpirationDate1).</summary>
            public DateTime GetExpirationDate(int index)
            {
                return (DateTime)this["ExpirationDate" + (index + 1).ToString()];
            }

            public void SetExpirationDate(int index, DateTime value)
            {
                this["ExpirationDate" + (index + 1).ToString()] = value;
            }

            /// <summary>The alarm profile of the expiration date of the given index, Guid.Empty for none.</summary>
            public Guid GetAlarmProfileExpiration(int index)
            {
                object o = this["AlarmProfileExpiration" + (index + 1).ToString()];
                return o is Guid ? (Guid)o : Guid.Empty;
            }

            public void SetAlarmProfileExpiration(int index, Guid value)
            {
                this["AlarmProfileExpiration" + (index + 1).ToString()] = value == Guid.Empty ? (object)DBNull.Value : value;
            }

            /// <summary>The flags of the expiration date of the given index (1 = in use, 2 = for users, 4 = for masters).</summary>
            public byte GetExpirationParam2(int index)
            {
                return (byte)this["ExpirationParam2_" + (index + 1).ToString()];
            }

            public void SetExpirationParam2(int index, byte value)
            {
                this["ExpirationParam2_" + (index + 1).ToString()] = value;
            }
        }

        public partial class UsersRow : IMekmXName, IMekmXFirstNameLastName
        {
            private byte[] Key1 { get { return this.IsNull(this.tableUsers.key1Column) ? null : key1; } }
            private byte[] Key2 { get { return this.IsNull(this.tableUsers.key2Column) ? null : key2; } }

            /// <summary>Last and first name are stored encrypted with key1, the other personal data with key2.</summary>
            private static bool IsKey1Field(string Field)
            {
                return Field == "Lastname" || Field == "Firstname";
            }

            /// <summary>The plain text of a personal field ("Lastname", "Email", "U3" ...); a battery's fields are stored plain.</summary>
            public string GetX(string Field)
            {
                string stored = this[Field] as string;
                if (this.UserType == (byte)UserTypes.Battery)
                    return stored ?? "";
                return ValsaRa.MekmRowCrypt.Decrypt(IsKey1Field(Field) ? Key1 : Key2, stored);
            }

            public void SetX(string Field, string Value)
            {
                this[Field] = this.UserType == (byte)UserTypes.Battery ? Value ?? "" : ValsaRa.MekmRowCrypt.Encrypt(IsKey1Field(Field) ? Key1 : Key2, Value);
            }

            public string XLastname { get { return GetX("Lastname"); } set { SetX("Lastname", value); } }
            public string XFirstname { get { return GetX("Firstname"); } set { SetX("Firstname", value); } }
            public string XPkNumber { get { return GetX("PkNumber"); } set { SetX("PkNumber", value); } }
            public string XDepartment { get { return GetX("Department"); } set { SetX("Department", value); } }
            public string XCompany { get { return GetX("Company"); } set { SetX("Company", value); } }
            public string XDescription { get { return GetX("Description"); } set { SetX("Description", value); } }
            public string XDescription2 { get { return GetX("Description2"); } set { SetX("Description2", value); } }
            public string XEmail { get { return GetX("Email"); } set { SetX("Email", value); } }
            public string XPhone { get { return GetX("Phone"); } set { SetX("Phone", value); } }
            public string XMobilePhone { get { return GetX("MobilePhone"); } set { SetX("MobilePhone", value); } }
            public string XSwWinLogonName { get { return GetX("SwWinLogonName"); } set { SetX("SwWinLogonName", value); } }
            public string XSwWinDomainName { get { return GetX("SwWinDomainName"); } set { SetX("SwWinDomainName", value); } }

            public string XSwWinLogonName_DecryptInServiceMode
            {
                get { return ValsaRa.MekmRowCrypt.DecryptInServiceMode(Key2, this["SwWinLogonName"] as string); }
            }

            public string XSwWinDomainName_DecryptInServiceMode
            {
                get { return ValsaRa.MekmRowCrypt.DecryptInServiceMode(Key2, this["SwWinDomainName"] as string); }
            }

            /// <summary>The name as the lists show it: last name, then first name.</summary>
            public string XName
            {
                get { return (XLastname + " " + XFirstname).Trim(); }
            }

            public string XFirstNameLastName
            {
                get { return (XFirstname + " " + XLastname).Trim(); }
            }

            public string XLastNameFirstName
            {
                get
                {
                    string last = XLastname, first = XFirstname;
                    return last.Length > 0 && first.Length > 0 ? last + ", " + first : last + first;
                }
            }

            /// <summary>The icon, Guid.Empty when the user's data was deleted.</summary>
            public Guid XIcon
            {
                get { return Key1 == null || this.IsIconNull() ? Guid.Empty : this.Icon; }
            }

            /// <summary>The extra fields U0..U29.</summary>
            public XUFields XU
            {
                get { return new XUFields(this); }
            }

            public struct XUFields
            {
                private readonly UsersRow row;

                internal XUFields(UsersRow row)
                {
                    this.row = row;
                }

                public string this[int index]
                {
                    get { return row.GetX("U" + index.ToString()); }
                    set { row.SetX("U" + index.ToString(), value); }
                }
            }
        }

        public partial class UI_AlarmProfilesRow
        {
            // The addresses of the alarm e-mails are stored encrypted with the key of the database.
            public string XAlarmEmail { get { return ValsaRa.MekmRowCrypt.DecryptEmail(this.AlarmEmail); } set { this.AlarmEmail = ValsaRa.MekmRowCrypt.EncryptEmail(value); } }
            public string XResetEmail { get { return ValsaRa.MekmRowCrypt.DecryptEmail(this.ResetEmail); } set { this.ResetEmail = ValsaRa.MekmRowCrypt.EncryptEmail(value); } }
            public string XChangeLimitEmail { get { return ValsaRa.MekmRowCrypt.DecryptEmail(this.ChangeLimitEmail); } set { this.ChangeLimitEmail = ValsaRa.MekmRowCrypt.EncryptEmail(value); } }
            public string XWarningEmail { get { return ValsaRa.MekmRowCrypt.DecryptEmail(this.WarningEmail); } set { this.WarningEmail = ValsaRa.MekmRowCrypt.EncryptEmail(value); } }
            public string XOverdueEmail { get { return ValsaRa.MekmRowCrypt.DecryptEmail(this.OverdueEmail); } set { this.OverdueEmail = ValsaRa.MekmRowCrypt.EncryptEmail(value); } }
            public string XPassiveCrash1Email { get { return ValsaRa.MekmRowCrypt.DecryptEmail(this.PassiveCrash1Email); } set { this.PassiveCrash1Email = ValsaRa.MekmRowCrypt.EncryptEmail(value); } }
            public string XPassiveCrash2Email { get { return ValsaRa.MekmRowCrypt.DecryptEmail(this.PassiveCrash2Email); } set { this.PassiveCrash2Email = ValsaRa.MekmRowCrypt.EncryptEmail(value); } }
            public string XPassiveCrash3Email { get { return ValsaRa.MekmRowCrypt.DecryptEmail(this.PassiveCrash3Email); } set { this.PassiveCrash3Email = ValsaRa.MekmRowCrypt.EncryptEmail(value); } }
            public string XActiveCrash1Email { get { return ValsaRa.MekmRowCrypt.DecryptEmail(this.ActiveCrash1Email); } set { this.ActiveCrash1Email = ValsaRa.MekmRowCrypt.EncryptEmail(value); } }
            public string XActiveCrash2Email { get { return ValsaRa.MekmRowCrypt.DecryptEmail(this.ActiveCrash2Email); } set { this.ActiveCrash2Email = ValsaRa.MekmRowCrypt.EncryptEmail(value); } }
            public string XActiveCrash3Email { get { return ValsaRa.MekmRowCrypt.DecryptEmail(this.ActiveCrash3Email); } set { this.ActiveCrash3Email = ValsaRa.MekmRowCrypt.EncryptEmail(value); } }
        }
    }
}
