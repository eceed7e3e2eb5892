using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using ValsaRa.DataSetDgTableAdapters;

namespace ValsaRa
{
    /// <summary>
    /// The software rights of a database: the software administrators (DgSwAdmin), the right
    /// profiles (DgRightsGlobal for the whole program, DgRightsScope for one scope each), their
    /// assignment to users (DgNmGlobal, DgNmScope) and the scopes (Scopes) the elements belong to.
    /// </summary>
    public class MekmDg : IDisposable
    {
        /// <summary>How a software user who logs on with Windows proves who he is besides.</summary>
        public enum WinLogonTypes : byte
        {
            Password = 0,
            Transponder = 1,
        }

        private readonly SqlConnection Connection;
        private readonly bool ownConnection;
        public readonly Control Owner;
        public readonly bool ServiceMode;
        private readonly DgSwAdminTableAdapter taSwAdmin = new DgSwAdminTableAdapter();
        private readonly UsersTableAdapter taUsers = new UsersTableAdapter();
        private readonly DgRightsGlobalTableAdapter taRightsGlobal = new DgRightsGlobalTableAdapter();
        private readonly DgRightsScopeTableAdapter taRightsScope = new DgRightsScopeTableAdapter();
        private readonly DgNmGlobalTableAdapter taNmGlobal = new DgNmGlobalTableAdapter();
        private readonly DgNmScopeTableAdapter taNmScope = new DgNmScopeTableAdapter();
        private readonly ScopesTableAdapter taScopes = new ScopesTableAdapter();
        private readonly UserScopesTableAdapter taUserScopes = new UserScopesTableAdapter();
        private readonly ModulScopesTableAdapter taModulScopes = new ModulScopesTableAdapter();

        /// <summary>The software administrators, read when the rights were opened.</summary>
        public DataSetDg.DgSwAdminDataTable dtSwAdmins;

        /// <summary>Software users log on with transponder and password both.</summary>
        public readonly bool ForceTransponderAndPassword;

        public MekmDg(SqlConnection Connection) : this(Connection, MekmDsys.ForceTransponderAndPassword, null, false, false)
        {
        }

        public MekmDg(string ConnectionString, bool ForceTransponderAndPassword, Control Owner = null, bool ServiceMode = false)
            : this(new SqlConnection(ConnectionString), ForceTransponderAndPassword, Owner, ServiceMode, true)
        {
        }

        private MekmDg(SqlConnection Connection, bool ForceTransponderAndPassword, Control Owner, bool ServiceMode, bool ownConnection)
        {
            this.Connection = Connection;
            this.ownConnection = ownConnection;
            this.ForceTransponderAndPassword = ForceTransponderAndPassword;
            this.Owner = Owner;
            this.ServiceMode = ServiceMode;
            taSwAdmin.Connection = Connection;
            taUsers.Connection = Connection;
            taRightsGlobal.Connection = Connection;
            taRightsScope.Connection = Connection;
            taNmGlobal.Connection = Connection;
            taNmScope.Connection = Connection;
            taScopes.Connection = Connection;
            taUserScopes.Connection = Connection;
            taModulScopes.Connection = Connection;
            dtSwAdmins = taSwAdmin.GetData();
        }

        #region Parameters stored encrypted
        /// <summary>Encrypts a parameter text with the key and the start value (e.g. the DBID) to Base64.</summary>
        public static string ParamToBase64(string Data, string key, long start)
        {
            if (string.IsNullOrEmpty(Data))
                return "";
            try
            {
                using (TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider())
                using (MemoryStream ms = new MemoryStream())
                {
                    using (CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(Encoding.ASCII.GetBytes(key), BitConverter.GetBytes(start)), CryptoStreamMode.Write))
                    {
                        byte[] data = Encoding.UTF8.GetBytes(Data);
                        cs.Write(data, 0, data.Length);
                        cs.FlushFinalBlock();
                    }
                    return Convert.ToBase64String(ms.ToArray());
                }
            }
            catch (CryptographicException)
            {
                return "";
            }
        }

        /// <summary>The parameter text of <see cref="ParamToBase64"/>; "" when it cannot be read.</summary>
        public static string Base64ToParam(string Base64Data, string key, long start)
        {
            if (string.IsNullOrEmpty(Base64Data))
                return "";
            try
            {
                byte[] data = Convert.FromBase64String(Base64Data);
                using (TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider())
                using (MemoryStream ms = new MemoryStream(data))
                using (CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(Encoding.ASCII.GetBytes(key), BitConverter.GetBytes(start)), CryptoStreamMode.Read))
                using (StreamReader r = new StreamReader(cs, Encoding.UTF8))
                    return r.ReadToEnd();
            }
            catch (FormatException)
            {
                return "";
            }
            catch (CryptographicException)
            {
                return "";
            }
        }
        #endregion

        #region Software administrators
        /// <summary>Software rights are in force as soon as one valid administrator exists.</summary>
        public bool SoftwareRightsActive
        {
            get
            {
                foreach (DataSetDg.DgSwAdminRow row in dtSwAdmins)
                {
                    if (IsAdminValid(row))
                        return true;
                }
                return false;
            }
        }

        /// <summary>The administrators as they are in the database now.</summary>
        /// <param name="Refresh">Also replace <see cref="dtSwAdmins"/> with them.</param>
        public DataSetDg.DgSwAdminDataTable GetSwAdminDataTable(bool Refresh)
        {
            DataSetDg.DgSwAdminDataTable dt = taSwAdmin.GetData();
            if (Refresh)
                dtSwAdmins = dt;
            return dt;
        }

        public DataSetDg.DgSwAdminDataTable GetSwAdminDataTableValidOnly()
        {
            DataSetDg.DgSwAdminDataTable dt = new DataSetDg.DgSwAdminDataTable();
            foreach (DataSetDg.DgSwAdminRow row in dtSwAdmins)
            {
                if (IsAdminValid(row))
                    dt.ImportRow(row);
            }
            return dt;
        }

        public DataSetDg.DgSwAdminRow GetSwAdminRow(Guid SwAdminID)
        {
            return dtSwAdmins.FindBySwAdminID(SwAdminID);
        }

        /// <summary>The administrator with this transponder, null when none has it.</summary>
        public DataSetDg.DgSwAdminRow GetSwAdminRow(long Transponder)
        {
            foreach (DataSetDg.DgSwAdminRow row in dtSwAdmins)
            {
                if (!row.Deleted && row.Transponder == Transponder)
                    return row;
            }
            return null;
        }

        /// <summary>The newest change of the administrators (to see whether another program changed them).</summary>
        public byte[] GetSwAdminMaxTimestamp()
        {
            return Execute(() => taSwAdmin.GetMaxTimestamp());
        }

        /// <summary>A valid administrator has a name and can log on (transponder, password or Windows login).</summary>
        public bool IsAdminValid(DataSetDg.DgSwAdminRow row)
        {
            if (row == null || row.Deleted || string.IsNullOrEmpty(row.XName))
                return false;
            if (ForceTransponderAndPassword)
                return row.Transponder != 0 && row.HasPassword;
            return row.Transponder != 0 || row.HasPassword || !string.IsNullOrEmpty(row.XSwWinLogonName_DecryptInServiceMode);
        }

        public int SetAdminTransponder(Guid SwAdminID, long Transponder)
        {
            return Execute(() => taSwAdmin.SetTransponder(Transponder, SwAdminID));
        }

        public int SetLoginTryCount(Guid SwAdminID, int Count)
        {
            return Execute(() => taSwAdmin.SetLoginTryCount(Count, SwAdminID));
        }

        public int SetUserLoginTryCount(Guid UserID, int Count)
        {
            return Execute(() => taUsers.SetLoginTryCount(Count, UserID));
        }

        public int SetLockedUntil(Guid SwAdminID, DateTime LockedUntil)
        {
            return Execute(() => taSwAdmin.SetLockedUntil(LockedUntil, SwAdminID));
        }

        /// <summary>Stores the administrator's name as given (encrypted with his key1).</summary>
        public int SetAdminName(Guid SwAdminID, string StoredName)
        {
            return Execute(() => taSwAdmin.SetName(StoredName, SwAdminID));
        }

        /// <summary>Stores the administrator's e-mail address as given (encrypted with his key2) and whether it was valid.</summary>
        public int SetAdminEmail(Guid SwAdminID, string StoredEmail, bool EmailValid)
        {
            return Execute(() => taSwAdmin.SetEmail(StoredEmail, EmailValid, SwAdminID));
        }

        public int SetAdminAllowEmailReset(Guid SwAdminID, bool Allow)
        {
            return Execute(() => taSwAdmin.SetAllowEmailReset(Allow, SwAdminID));
        }

        public int SetForceChangePassword(Guid SwAdminID, bool Force)
        {
            return Execute(() => taSwAdmin.SetForceChangePassword(Force, SwAdminID));
        }

        public int SetAdminHideBackupWarning(Guid SwAdminID, bool Hide)
        {
            return Execute(() => taSwAdmin.SetHideBackupWarning(Hide, SwAdminID));
        }

        public int SetUserHideBackupWarning(Guid UserID, bool Hide)
        {
            return Execute(() => taUsers.SetHideBackupWarning(Hide, UserID));
        }

        /// <summary>
        /// Stores the Windows login of an administrator (or software user): name and domain are
        /// stored encrypted with the row's key; values that did not change are kept as stored.
        /// </summary>
        public int SetWinLogon(Guid ID, string WinLogonName, string WinDomainName, WinLogonTypes Type, string OldStoredLogonName, string OldStoredDomainName)
        {
            DataSetDg.DgSwAdminRow admin = GetSwAdminRow(ID);
            if (admin != null)
            {
                string name = WinLogonName == admin.XSwWinLogonName_DecryptInServiceMode ? OldStoredLogonName : MekmRowCrypt.Encrypt(admin.Iskey2Null() ? null : admin.key2, WinLogonName);
                string domain = WinDomainName == admin.XSwWinDomainName_DecryptInServiceMode ? OldStoredDomainName : MekmRowCrypt.Encrypt(admin.Iskey2Null() ? null : admin.key2, WinDomainName);
                return Execute(() => taSwAdmin.SetWinLogon(name, domain, (byte)Type, ID));
            }
            DataSetDg.UsersDataTable users = new DataSetDg.UsersDataTable();
            Execute(() => taUsers.Fill(users));
            DataSetDg.UsersRow user = users.FindByUserID(ID);
            if (user == null)
                return 0;
            byte[] key = user.Iskey2Null() ? null : user.key2;
            return Execute(() => taUsers.SetWinLogon(MekmRowCrypt.Encrypt(key, WinLogonName), MekmRowCrypt.Encrypt(key, WinDomainName), ID));
        }
        #endregion

        #region Rights
        public DataSetDg.DgRightsGlobalDataTable GetGlobalRightDataTable()
        {
            return taRightsGlobal.GetData();
        }

        public DataSetDg.DgRightsScopeDataTable GetScopeRightDataTable()
        {
            return taRightsScope.GetData();
        }

        public DataSetDg.DgRightsGlobalRow GetGlobalRightRow(Guid RightID)
        {
            DataSetDg.DgRightsGlobalDataTable dt = taRightsGlobal.GetDataByRightID(RightID);
            return dt.Count > 0 ? dt[0] : null;
        }

        public DataSetDg.DgRightsScopeRow GetScopeRightRow(Guid RightID)
        {
            DataSetDg.DgRightsScopeDataTable dt = taRightsScope.GetDataByRightID(RightID);
            return dt.Count > 0 ? dt[0] : null;
        }

        public DataSetDg.DgNmGlobalDataTable GetNmGlobal() { return taNmGlobal.GetData(); }
        public DataSetDg.DgNmScopeDataTable GetNmScope() { return taNmScope.GetData(); }
        public DataSetDg.DgNmGlobalDataTable GetNmGlobalByUser(Guid UserID) { return taNmGlobal.GetDataByUserID(UserID); }
        public DataSetDg.DgNmScopeDataTable GetNmScopeBySwUser(Guid UserID) { return taNmScope.GetDataByUserID(UserID); }

        public bool AddNmGlobal(Guid UserID, Guid RightID) { return Execute(() => taNmGlobal.AddNmGlobal(UserID, RightID)) > 0; }
        public bool RemoveNmGlobal(Guid UserID, Guid RightID) { return Execute(() => taNmGlobal.RemoveNmGlobal(UserID, RightID)) > 0; }
        public bool AddNmScope(Guid UserID, Guid RightID, Guid ScopeID) { return Execute(() => taNmScope.AddNmScope(UserID, RightID, ScopeID)) > 0; }
        public bool RemoveNmScope(Guid UserID, Guid RightID, Guid ScopeID) { return Execute(() => taNmScope.RemoveNmScope(UserID, RightID, ScopeID)) > 0; }
        public int RemoveNmGlobalByUserID(Guid UserID) { return Execute(() => taNmGlobal.RemoveByUserID(UserID)); }
        public int RemoveNmScopeByUserID(Guid UserID) { return Execute(() => taNmScope.RemoveByUserID(UserID)); }

        /// <summary>
        /// The global rights of a software user (Guid.Empty: nobody logged on): each right is the
        /// highest value it has in the user's right profiles and in the default profiles.
        /// </summary>
        public DataSetDg.DgRightsGlobalRow GetGlobalRightsFromSwUser(Guid UserID)
        {
            DataSetDg.DgRightsGlobalDataTable rights = taRightsGlobal.GetData();
            HashSet<Guid> assigned = new HashSet<Guid>();
            foreach (DataSetDg.DgNmGlobalRow nm in taNmGlobal.GetDataByUserID(UserID))
                assigned.Add(nm.RightID);
            DataSetDg.DgRightsGlobalDataTable result = new DataSetDg.DgRightsGlobalDataTable();
            DataSetDg.DgRightsGlobalRow row = result.NewDgRightsGlobalRow();
            row.RightID = Guid.Empty;
            row.IsDefaultRight = false;
            row.Name = "";
            foreach (DataColumn c in result.Columns)
            {
                if (c.DataType == typeof(byte))
                    row[c] = (byte)0;
            }
            foreach (DataSetDg.DgRightsGlobalRow r in rights)
            {
                if (r.IsDefaultRight || assigned.Contains(r.RightID))
                    Merge(row, r);
            }
            result.AddDgRightsGlobalRow(row);
            return row;
        }

        /// <summary>The scope rights of a software user per scope (the highest value of his profiles for the scope and of the default profiles).</summary>
        public DataSetDg.DgRightsScopeViewDataTable GetScopeRightsFromSwUser(Guid UserID)
        {
            Dictionary<Guid, DataSetDg.DgRightsScopeRow> profiles = new Dictionary<Guid, DataSetDg.DgRightsScopeRow>();
            List<DataSetDg.DgRightsScopeRow> defaults = new List<DataSetDg.DgRightsScopeRow>();
            foreach (DataSetDg.DgRightsScopeRow r in taRightsScope.GetData())
            {
                profiles[r.RightID] = r;
                if (r.IsDefaultRight)
                    defaults.Add(r);
            }
            DataSetDg.DgRightsScopeViewDataTable result = new DataSetDg.DgRightsScopeViewDataTable();
            // The rows stay detached until every profile is merged: their columns are read only once added.
            Dictionary<Guid, DataSetDg.DgRightsScopeViewRow> rows = new Dictionary<Guid, DataSetDg.DgRightsScopeViewRow>();
            foreach (Guid scope in GetAllScopeIDs())
                rows.Add(scope, NewScopeRightsRow(result, scope, defaults));
            foreach (DataSetDg.DgNmScopeRow nm in taNmScope.GetDataByUserID(UserID))
            {
                DataSetDg.DgRightsScopeRow profile;
                if (!profiles.TryGetValue(nm.RightID, out profile))
                    continue;
                DataSetDg.DgRightsScopeViewRow row;
                if (!rows.TryGetValue(nm.ScopeID, out row))
                {
                    row = NewScopeRightsRow(result, nm.ScopeID, defaults);
                    rows.Add(nm.ScopeID, row);
                }
                Merge(row, profile);
            }
            foreach (DataSetDg.DgRightsScopeViewRow row in rows.Values)
                result.AddDgRightsScopeViewRow(row);
            result.AcceptChanges();
            return result;
        }

        /// <summary>The rights a software user has in at least one scope.</summary>
        public DataSetDg.DgRightsScopeViewRow GetAnyScopeRightsFromSwUser(Guid UserID)
        {
            DataSetDg.DgRightsScopeViewDataTable perScope = GetScopeRightsFromSwUser(UserID);
            DataSetDg.DgRightsScopeViewDataTable result = new DataSetDg.DgRightsScopeViewDataTable();
            DataSetDg.DgRightsScopeViewRow any = NewScopeRightsRow(result, Guid.Empty, new List<DataSetDg.DgRightsScopeRow>());
            foreach (DataSetDg.DgRightsScopeViewRow r in perScope)
                Merge(any, r);
            result.AddDgRightsScopeViewRow(any);
            return any;
        }

        /// <summary>The scopes in which the software user has the right.</summary>
        public List<Guid> GetScopesWithRightFromSwUser(SoftwareUser.ScopeRightNames Name, Guid UserID)
        {
            List<Guid> scopes = new List<Guid>();
            foreach (DataSetDg.DgRightsScopeViewRow r in GetScopeRightsFromSwUser(UserID))
            {
                if (r.Table.Columns.Contains(Name.ToString()) && (byte)r[Name.ToString()] != 0)
                    scopes.Add(r.ScopeID);
            }
            return scopes;
        }

        private static DataSetDg.DgRightsScopeViewRow NewScopeRightsRow(DataSetDg.DgRightsScopeViewDataTable table, Guid ScopeID, List<DataSetDg.DgRightsScopeRow> defaults)
        {
            DataSetDg.DgRightsScopeViewRow row = table.NewDgRightsScopeViewRow();
            row.ScopeID = ScopeID;
            foreach (DataColumn c in table.Columns)
            {
                if (c.DataType == typeof(byte))
                    row[c] = (byte)0;
            }
            foreach (DataSetDg.DgRightsScopeRow d in defaults)
                Merge(row, d);
            return row;
        }

        /// <summary>Raises each right (byte column) of the target to the value of the source where that is higher.</summary>
        private static void Merge(DataRow target, DataRow source)
        {
            foreach (DataColumn c in target.Table.Columns)
            {
                if (c.DataType != typeof(byte) || !source.Table.Columns.Contains(c.ColumnName))
                    continue;
                object v = source[c.ColumnName];
                if (v is byte && (byte)v > (byte)target[c])
                    target[c] = v;
            }
        }
        #endregion

        #region Scopes
        public DataSetDg.ScopesDataTable GetScopes() { return taScopes.GetData(); }
        public DataSetDg.UserScopesDataTable GetUserScopes() { return taUserScopes.GetData(); }
        public DataSetDg.ModulScopesDataTable GetModulScopes() { return taModulScopes.GetData(); }

        public List<Guid> GetAllScopeIDs()
        {
            List<Guid> result = new List<Guid>();
            foreach (DataSetDg.ScopesRow row in taScopes.GetData())
                result.Add(row.ScopeID);
            return result;
        }

        public int SetScopeParent(Guid ScopeID, Guid Parent)
        {
            return Execute(() => taScopes.SetParent(Parent, ScopeID));
        }

        public int SetScopeName(Guid ScopeID, string Name)
        {
            return Execute(() => taScopes.SetName(Name, ScopeID));
        }

        /// <summary>A new scope below the parent scope (for all kinds of elements).</summary>
        public int AddScope(Guid ScopeID, Guid Parent, string Name, Guid Icon)
        {
            return Execute(() => taScopes.AddScope(ScopeID, Parent, Name, Icon));
        }

        /// <summary>
        /// Deletes a scope without sub-scopes: its modules and users go to the parent scope, the
        /// rights given for it are removed.
        /// </summary>
        public int DeleteScope(Guid ScopeID)
        {
            return Execute(() => taScopes.DeleteScope(ScopeID));
        }
        /// <summary>A new administrator without transponder and password (so not valid until he gets one), with the keys of his personal data.</summary>
        public void AddSwAdmin(Guid SwAdminID, string Name, Guid Icon)
        {
            DataSetDg.DgSwAdminDataTable dt = new DataSetDg.DgSwAdminDataTable();
            DataSetDg.DgSwAdminRow row = dt.NewDgSwAdminRow();
            row.SwAdminID = SwAdminID;
            row.key1 = ElviLix.MekmCrypt.CreateKey();
            row.key2 = ElviLix.MekmCrypt.CreateKey();
            row.Name = MekmRowCrypt.Encrypt(row.key1, Name);
            row.Transponder = 0;
            row.Icon = Icon;
            row.Service = false;
            row.Deleted = false;
            row.HasPassword = false;
            row.CreatePasswordDate = DateTime.Now;
            row.ForceChangePassword = false;
            row.LoginTryCount = 0;
            row.HideBackupWarning = false;
            row.SwType = 0;
            row.AllowEmailReset = false;
            row.EmailValid = false;
            row.Visible = true;
            dt.AddDgSwAdminRow(row);
            Execute(() => taSwAdmin.Update(dt));
            GetSwAdminDataTable(true);
        }

        /// <summary>Marks the administrator deleted (his personal data is removed later by the scheduler).</summary>
        public void DeleteSwAdmin(Guid SwAdminID)
        {
            Execute(() => taSwAdmin.SetDeleted(SwAdminID));
            GetSwAdminDataTable(true);
        }

        /// <summary>A new global right that allows nothing yet.</summary>
        public void AddGlobalRight(Guid RightID, string Name)
        {
            DataSetDg.DgRightsGlobalDataTable dt = new DataSetDg.DgRightsGlobalDataTable();
            DataSetDg.DgRightsGlobalRow row = dt.NewDgRightsGlobalRow();
            SetNewRight(row, RightID, Name);
            dt.AddDgRightsGlobalRow(row);
            Execute(() => taRightsGlobal.Update(dt));
        }

        /// <summary>A new scope right that allows nothing yet.</summary>
        public void AddScopeRight(Guid RightID, string Name)
        {
            DataSetDg.DgRightsScopeDataTable dt = new DataSetDg.DgRightsScopeDataTable();
            DataSetDg.DgRightsScopeRow row = dt.NewDgRightsScopeRow();
            SetNewRight(row, RightID, Name);
            dt.AddDgRightsScopeRow(row);
            Execute(() => taRightsScope.Update(dt));
        }

        /// <summary>A copy of the global right with all its settings (not a default right).</summary>
        public void CopyGlobalRight(Guid SourceRightID, Guid RightID, string Name)
        {
            DataSetDg.DgRightsGlobalRow source = GetGlobalRightRow(SourceRightID);
            if (source == null)
                return;
            DataSetDg.DgRightsGlobalDataTable dt = new DataSetDg.DgRightsGlobalDataTable();
            DataSetDg.DgRightsGlobalRow row = dt.NewDgRightsGlobalRow();
            CopyRight(source, row, RightID, Name);
            dt.AddDgRightsGlobalRow(row);
            Execute(() => taRightsGlobal.Update(dt));
        }

        /// <summary>A copy of the scope right with all its settings (not a default right).</summary>
        public void CopyScopeRight(Guid SourceRightID, Guid RightID, string Name)
        {
            DataSetDg.DgRightsScopeRow source = GetScopeRightRow(SourceRightID);
            if (source == null)
                return;
            DataSetDg.DgRightsScopeDataTable dt = new DataSetDg.DgRightsScopeDataTable();
            DataSetDg.DgRightsScopeRow row = dt.NewDgRightsScopeRow();
            CopyRight(source, row, RightID, Name);
            dt.AddDgRightsScopeRow(row);
            Execute(() => taRightsScope.Update(dt));
        }

        /// <summary>Deletes the global right and takes it from every user who had it.</summary>
        public void DeleteGlobalRight(Guid RightID)
        {
            DataSetDg.DgRightsGlobalDataTable dt = taRightsGlobal.GetDataByRightID(RightID);
            Execute(() => taNmGlobal.RemoveByRightID(RightID));
            foreach (DataSetDg.DgRightsGlobalRow row in dt)
                row.Delete();
            Execute(() => taRightsGlobal.Update(dt));
        }

        /// <summary>Deletes the scope right and takes it from every user who had it in any scope.</summary>
        public void DeleteScopeRight(Guid RightID)
        {
            DataSetDg.DgRightsScopeDataTable dt = taRightsScope.GetDataByRightID(RightID);
            Execute(() => taNmScope.RemoveByRightID(RightID));
            foreach (DataSetDg.DgRightsScopeRow row in dt)
                row.Delete();
            Execute(() => taRightsScope.Update(dt));
        }

        /// <summary>A new right: its ID and name, no default right, every right column "not allowed" (0).</summary>
        private static void SetNewRight(DataRow row, Guid RightID, string Name)
        {
            foreach (DataColumn c in row.Table.Columns)
            {
                if (c.DataType == typeof(byte))
                    row[c] = (byte)0;
            }
            row["RightID"] = RightID;
            row["Name"] = Name;
            row["IsDefaultRight"] = false;
        }

        private static void CopyRight(DataRow source, DataRow row, Guid RightID, string Name)
        {
            foreach (DataColumn c in row.Table.Columns)
            {
                if (source.Table.Columns.Contains(c.ColumnName) && c.ColumnName != "Timestamp")
                    row[c] = source[c.ColumnName];
            }
            row["RightID"] = RightID;
            row["Name"] = Name;
            row["IsDefaultRight"] = false;
        }

        /// <summary>The scope of the module and the scopes of the groups it is linked into.</summary>
        public List<Guid> GetScopesFromModulID(Guid ModulID)
        {
            return QueryGuids("SELECT ParentScope FROM Modules WHERE (ModulID = @ID) UNION "
                + "SELECT CASE WHEN g.IsScope = 1 THEN g.GroupID ELSE g.ParentScope END FROM ModulLinks l INNER JOIN ModulGroups g ON g.GroupID = l.ModulGroup WHERE (l.ModulID = @ID) AND (l.Deleted = 0)", ModulID);
        }

        /// <summary>The scope of the user and the scopes of the groups he is linked into.</summary>
        public List<Guid> GetScopesFromUserID(Guid UserID)
        {
            return QueryGuids("SELECT ParentScope FROM Users WHERE (UserID = @ID) UNION "
                + "SELECT CASE WHEN g.IsScope = 1 THEN g.GroupID ELSE g.ParentScope END FROM UserLinks l INNER JOIN UserGroups g ON g.GroupID = l.UserGroup WHERE (l.UserID = @ID) AND (l.Deleted = 0)", UserID);
        }

        public List<Guid> GetScopesFromLocationID(Guid LocationID)
        {
            return QueryGuids("SELECT ParentScope FROM Locations WHERE (LocationID = @ID)", LocationID);
        }

        public Guid GetScopeFromAlarmProfileID(Guid AlarmProfileID) { return First(QueryGuids("SELECT ParentScope FROM UI_AlarmProfiles WHERE (AlarmProfileID = @ID)", AlarmProfileID)); }
        public Guid GetScopeFromProfileID(Guid ProfileID) { return First(QueryGuids("SELECT ParentScope FROM Profiles WHERE (ProfileID = @ID)", ProfileID)); }
        public Guid GetScopeFromKpiProfileID(Guid ProfileID) { return First(QueryGuids("SELECT ParentScope FROM KpiProfiles WHERE (ProfileID = @ID)", ProfileID)); }
        public Guid GetScopeFromFiProfileID(Guid ProfileID) { return First(QueryGuids("SELECT ParentScope FROM FiProfile WHERE (ProfileID = @ID)", ProfileID)); }
        public Guid GetScopeFromShiftModelID(Guid ShiftModelID) { return First(QueryGuids("SELECT ParentScope FROM ShiftModels WHERE (ID = @ID)", ShiftModelID)); }

        /// <summary>All users that are software users (program or web API), not deleted.</summary>
        public DataSetDg.UsersDataTable GetSwUsersDataTable()
        {
            return Execute(() => taUsers.GetDataBySwUsers());
        }

        /// <summary>The software users that can log on (as <see cref="GetValidSwUserRow"/> checks).</summary>
        public DataSetDg.UsersDataTable GetUsersDataTableWithValidOnly()
        {
            DataSetDg.UsersDataTable dt = new DataSetDg.UsersDataTable();
            foreach (DataSetDg.UsersRow row in GetSwUsersDataTable())
            {
                if (IsSwUserValid(row))
                    dt.ImportRow(row);
            }
            return dt;
        }

        /// <summary>The software user with this ID when he can log on, else null.</summary>
        public DataSetDg.UsersRow GetValidSwUserRow(Guid UserID)
        {
            DataSetDg.UsersRow row = GetSwUsersDataTable().FindByUserID(UserID);
            return IsSwUserValid(row) ? row : null;
        }

        /// <summary>A valid software user has a name and can log on (transponder, password or Windows login).</summary>
        private bool IsSwUserValid(DataSetDg.UsersRow row)
        {
            if (row == null || row.IsDeleted || (!row.IsSwUserSoftware && !row.IsSwUserApi))
                return false;
            if (ForceTransponderAndPassword)
                return row.Transponder != 0 && row.HasPassword;
            return row.Transponder != 0 || row.HasPassword || !string.IsNullOrEmpty(row.XSwWinLogonName_DecryptInServiceMode);
        }

        public int GetUserLoginTryCount(Guid UserID)
        {
            return Execute(() => taUsers.GetLoginTryCount(UserID));
        }

        public int SetUserLockedUntil(Guid UserID, DateTime LockedUntil)
        {
            return Execute(() => taUsers.SetLockedUntil(LockedUntil, UserID));
        }

        /// <summary>
        /// The check value of a Windows login (domain, logon name, kind of the second proof and the
        /// ID of its user or administrator) as Base64 of its SHA-256 hash: a stored login whose
        /// check value differs was not set by the program.
        /// </summary>
        public static string SwWinToBase64Hash(string WinDomainName, string WinLogonName, byte Type, Guid ID)
        {
            string text = (WinDomainName ?? "").ToUpperInvariant() + "\\" + (WinLogonName ?? "").ToUpperInvariant() + "|" + Type + "|" + ID.ToString("D");
            using (SHA256 sha = SHA256.Create())
                return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(text)));
        }

        /// <summary>Writes one value (a right "1"/"0" or the name) of a global right profile.</summary>
        public int UpdateGlobalRight(Guid RightID, string ColumnName, string Value)
        {
            return UpdateRight("DgRightsGlobal", new DataSetDg.DgRightsGlobalDataTable(), RightID, ColumnName, Value);
        }

        /// <summary>Writes one value (a right "1"/"0" or the name) of a scope right profile.</summary>
        public int UpdateScopeRight(Guid RightID, string ColumnName, string Value)
        {
            return UpdateRight("DgRightsScope", new DataSetDg.DgRightsScopeDataTable(), RightID, ColumnName, Value);
        }

        private int UpdateRight(string Table, DataTable Columns, Guid RightID, string ColumnName, string Value)
        {
            // The column name comes from the screen: only a column of the table may be written.
            DataColumn column = Columns.Columns[ColumnName];
            if (column == null || column.ColumnName == "RightID" || column.ColumnName == "Timestamp")
                throw new ArgumentException("No right column: " + ColumnName, nameof(ColumnName));
            return Execute(() =>
            {
                using (SqlCommand cmd = new SqlCommand("UPDATE " + Table + " SET [" + column.ColumnName + "] = @Value WHERE (RightID = @RightID)", Connection))
                {
                    object value = column.DataType == typeof(bool)
                        ? (object)(Value == "1" || string.Equals(Value, "true", StringComparison.OrdinalIgnoreCase))
                        : Convert.ChangeType(Value ?? "", column.DataType, System.Globalization.CultureInfo.InvariantCulture);
                    cmd.Parameters.AddWithValue("@Value", value);
                    cmd.Parameters.Add("@RightID", SqlDbType.UniqueIdentifier).Value = RightID;
                    return cmd.ExecuteNonQuery();
                }
            });
        }

        private static Guid First(List<Guid> list)
        {
            return list.Count > 0 ? list[0] : Guid.Empty;
        }

        private List<Guid> QueryGuids(string sql, Guid ID)
        {
            return Execute(() =>
            {
                List<Guid> result = new List<Guid>();
                using (SqlCommand cmd = new SqlCommand(sql, Connection))
                {
                    cmd.Parameters.Add("@ID", SqlDbType.UniqueIdentifier).Value = ID;
                    using (SqlDataReader r = cmd.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            if (!r.IsDBNull(0))
                                result.Add(r.GetGuid(0));
                        }
                    }
                }
                return result;
            });
        }
        #endregion

        private T Execute<T>(Func<T> f)
        {
            ConnectionState old = Connection.State;
            if (old == ConnectionState.Closed)
                Connection.Open();
            try
            {
                return f();
            }
            finally
            {
                if (old == ConnectionState.Closed)
                    Connection.Close();
            }
        }

        public void Dispose()
        {
            taSwAdmin.Dispose();
            taUsers.Dispose();
            taRightsGlobal.Dispose();
            taRightsScope.Dispose();
            taNmGlobal.Dispose();
            taNmScope.Dispose();
            taScopes.Dispose();
            taUserScopes.Dispose();
            taModulScopes.Dispose();
            if (ownConnection)
                Connection.Dispose();
        }
    }
}
