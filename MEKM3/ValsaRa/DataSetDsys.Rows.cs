namespace ValsaRa
{
    public partial class DataSetDsys
    {
        public partial class DsysServicePartnerRow
        {
            private byte[] Key1 { get { return Iskey1Null() ? null : key1; } }
            private byte[] Key2 { get { return Iskey2Null() ? null : key2; } }

            /// <summary>The name is stored encrypted with key1, the other details with key2.</summary>
            public string XName { get { return IsNameNull() ? "" : MekmRowCrypt.Decrypt(Key1, Name); } set { Name = MekmRowCrypt.Encrypt(Key1, value); } }
            public string XEmail { get { return IsEmailNull() ? "" : MekmRowCrypt.Decrypt(Key2, Email); } set { Email = MekmRowCrypt.Encrypt(Key2, value); } }
            public string XAddress { get { return IsAddressNull() ? "" : MekmRowCrypt.Decrypt(Key2, Address); } set { Address = MekmRowCrypt.Encrypt(Key2, value); } }
            public string XPhone { get { return IsPhoneNull() ? "" : MekmRowCrypt.Decrypt(Key2, Phone); } set { Phone = MekmRowCrypt.Encrypt(Key2, value); } }
            public string XDescription { get { return IsDescriptionNull() ? "" : MekmRowCrypt.Decrypt(Key2, Description); } set { Description = MekmRowCrypt.Encrypt(Key2, value); } }

            /// <summary>The icon, Guid.Empty when the service partner's data was deleted.</summary>
            public System.Guid XIcon { get { return Key1 == null ? System.Guid.Empty : Icon; } }
        }

        public partial class DsysLogPasswordUserDataTable
        {
            /// <summary>The row of the logged user with this ID1 (the key the trace log holds); null when there is none.</summary>
            public DsysLogPasswordUserRow FindByID1(System.Guid ID1)
            {
                foreach (DsysLogPasswordUserRow row in this)
                {
                    if (row.ID1 == ID1)
                        return row;
                }
                return null;
            }
        }

        public partial class ModulClassesDataTable
        {
            /// <summary>
            /// Adds a module class with the next free number; its default date is packed as the
            /// class settings give it (days since 2000, or kind * 0x10000 + amount for "today +").
            /// </summary>
            public ModulClassesRow AddModulClassesRow(System.Guid ID, byte[] Timestamp, System.Guid Icon, string Name, string Description, int DefaultDate)
            {
                int nr = 0;
                foreach (ModulClassesRow row in this)
                {
                    if (row.RowState != System.Data.DataRowState.Deleted && row.Nr > nr)
                        nr = row.Nr;
                }
                return AddModulClassesRow(ID, nr + 1, Name, Icon, Description, DefaultDate, Timestamp);
            }
        }

        public partial class FiImportFiltersRow
        {
            /// <summary>The ID of the import filter.</summary>
            public System.Guid ImportFilterID { get { return ID; } }
        }

        public partial class DsysLogPasswordUserRow
        {
            /// <summary>The name of the logged user (stored encrypted with key1).</summary>
            public string XName { get { return IsNameNull() ? "" : MekmRowCrypt.Decrypt(Iskey1Null() ? null : key1, Name); } }
        }
    }
}
