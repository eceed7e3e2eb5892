using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using MEKM3;
using MekmDocuments;
using MekmDocuments.DataSetDocumentsTableAdapters;

namespace ValsaRa
{
    /// <summary>
    /// The documents stored in the database (table Documents: compressed files attached to
    /// modules, users, groups, invoices ...). Deleting marks a document deleted.
    /// </summary>
    public class MekmDoc : IDisposable
    {
        private readonly SqlConnection Connection;
        private readonly DocumentsTableAdapter taDocuments = new DocumentsTableAdapter();
        private readonly DocumentsListTableAdapter taDocumentsList = new DocumentsListTableAdapter();

        public MekmDoc(SqlConnection Connection)
        {
            this.Connection = Connection;
            taDocuments.Connection = Connection;
            taDocumentsList.Connection = Connection;
        }

        /// <summary>Adds a document (its compressed content) to an element; gives back its ID.</summary>
        public Guid AddDocument(TreeTypes ParentType, Guid ParentID, string Name, string Type, string Description, byte[] CompressedDocument, long FileSize, long FileSizeCompressed, Guid User)
        {
            return AddDocument((byte)ParentType, Guid.NewGuid(), ParentID, Name, Type, Description, CompressedDocument, FileSize, FileSizeCompressed, User);
        }

        /// <summary>Adds a document with a given ID (e.g. the document of an invoice that was prepared before).</summary>
        public Guid AddDocument(DocumentTypes ParentType, Guid DocumentID, Guid ParentID, string Name, string Type, string Description, byte[] CompressedDocument, long FileSize, long FileSizeCompressed, Guid User)
        {
            return AddDocument((byte)ParentType, DocumentID, ParentID, Name, Type, Description, CompressedDocument, FileSize, FileSizeCompressed, User);
        }

        private Guid AddDocument(byte ParentType, Guid DocumentID, Guid ParentID, string Name, string Type, string Description, byte[] CompressedDocument, long FileSize, long FileSizeCompressed, Guid User)
        {
            Execute(() => taDocuments.InsertDocument(DocumentID, ParentID, ParentType, Encrypt(Name), Type ?? "", Encrypt(Description), CompressedDocument, FileSize, FileSizeCompressed, User));
            return DocumentID;
        }

        public int EditDocument(Guid DocumentID, Guid ParentID, string Name, Guid Unused, string Type, string Description, Guid User)
        {
            return Execute(() => taDocuments.UpdateDocument(Encrypt(Name), Type ?? "", Encrypt(Description), DocumentID, ParentID));
        }

        public int DeleteDocument(Guid DocumentID, Guid ParentID, Guid User)
        {
            return Execute(() => taDocuments.DeleteDocument(User, DocumentID, ParentID));
        }

        public int DeleteAllDocuments(Guid ParentID, TreeTypes ParentType, Guid User)
        {
            return Execute(() => taDocuments.DeleteAllDocuments(User, ParentID, (byte)ParentType));
        }

        public int DeleteAllDocuments(Guid ParentID, DocumentTypes ParentType, Guid User)
        {
            return Execute(() => taDocuments.DeleteAllDocuments(User, ParentID, (byte)ParentType));
        }

        /// <summary>Marks all documents of the element deleted and traces each of them in the step.</summary>
        public int DeleteAllDocuments(MekmDt.ManualStep Step, Guid ParentID, DocumentTypes ParentType, Guid User)
        {
            if (Step != null)
            {
                DataSetDocuments.DocumentsListDataTable docs = Execute(() => taDocumentsList.GetDataByParentID(ParentID, (byte)ParentType, false));
                foreach (DataSetDocuments.DocumentsListRow row in docs)
                    Step.AddManualTrace("Deleted", row.DocumentID, false, true);
            }
            return DeleteAllDocuments(ParentID, ParentType, User);
        }

        public int CountDocuments(Guid ParentID, TreeTypes ParentType)
        {
            return Execute(() => taDocuments.CountByParent(ParentID, (byte)ParentType) ?? 0);
        }

        public int CountDocumentsBySession(Guid SessionID, TreeTypes ParentType)
        {
            return Execute(() => taDocuments.CountBySession(SessionID, (byte)ParentType) ?? 0);
        }

        /// <summary>The compressed content of a document.</summary>
        public byte[] GetDocument(Guid DocumentID)
        {
            return Execute(() => taDocuments.GetData_Document(DocumentID));
        }

        /// <summary>The list row of a document, with its plain name and description.</summary>
        public DataSetDocuments.DocumentsListRow GetDocumentRow(Guid DocumentID)
        {
            return GetDocumentRowPlain(DocumentID);
        }

        /// <summary>The document types (file kinds) that the stored documents have.</summary>
        public string[] GetDocumentTypes()
        {
            return Execute(() =>
            {
                List<string> types = new List<string>();
                using (SqlCommand cmd = new SqlCommand("SELECT Type FROM Documents WHERE (Deleted = 'false') GROUP BY Type ORDER BY Type", Connection))
                using (SqlDataReader r = cmd.ExecuteReader())
                {
                    while (r.Read())
                    {
                        if (!r.IsDBNull(0))
                            types.Add(r.GetString(0));
                    }
                }
                return types.ToArray();
            });
        }

        /// <summary>The documents of the elements of a session (Type "" or null: every type).</summary>
        public void FillDocuments(DataSetDocuments.DocumentsListDataTable dt, Guid SessionID, bool WithDeleted, string Type, TreeTypes ParentType)
        {
            taDocumentsList.FillBySession(dt, SessionID, (byte)ParentType, WithDeleted, Type ?? "");
            Plain(dt);
        }

        public void FillDocumentsByParentID(DataSetDocuments.DocumentsListDataTable dt, Guid ParentID, bool WithDeleted, DocumentTypes ParentType)
        {
            taDocumentsList.FillByParentID(dt, ParentID, (byte)ParentType, WithDeleted);
            Plain(dt);
        }

        public void FillInvoiceDocuments(DataSetDocuments.DocumentsListDataTable dt, Guid SessionID, string Type, DateTime StartDate, DateTime EndDate)
        {
            taDocumentsList.FillInvoices(dt, SessionID, (byte)DocumentTypes.Invoice, Type ?? "", StartDate, EndDate);
            Plain(dt);
        }

        // Name and description of a document are personal data: they are stored encrypted with the
        // key of the database.
        private static string Encrypt(string Value)
        {
            using (ElviLix.MekmCrypt crypt = new ElviLix.MekmCrypt(false))
                return crypt.Encrypt(Value ?? "");
        }

        /// <summary>Replaces the stored (encrypted) names and descriptions of the list by their plain text
        /// (the parent's and owner's user names too); a list that the fills above handed on is plain already.</summary>
        public void UnCryptDocumentsList(DataSetDocuments.DocumentsListDataTable dt)
        {
            if (dt.ExtendedProperties.Contains("Plain"))
                return;
            using (ElviLix.MekmCrypt crypt = new ElviLix.MekmCrypt(false))
            {
                foreach (DataSetDocuments.DocumentsListRow row in dt)
                {
                    row.Name = crypt.Decrypt(row.Name);
                    row.Description = crypt.Decrypt(row.Description);
                    foreach (string user in new[] { "Parent", "Owner" })
                        if (row[user + "Key"] is byte[] key)
                            row[user + "Name"] = MekmRowCrypt.Decrypt(key, row[user + "Name"] as string);
                }
            }
            dt.AcceptChanges();
            dt.ExtendedProperties["Plain"] = true;
        }

        private void Plain(DataSetDocuments.DocumentsListDataTable dt)
        {
            dt.ExtendedProperties.Remove("Plain");
            UnCryptDocumentsList(dt);
        }

        public DataSetDocuments.DocumentsListRow GetDocumentRowPlain(Guid DocumentID)
        {
            DataSetDocuments.DocumentsListDataTable dt = taDocumentsList.GetDataByDocumentID(DocumentID);
            UnCryptDocumentsList(dt);
            return dt.Count > 0 ? dt[0] : null;
        }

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
            taDocuments.Dispose();
            taDocumentsList.Dispose();
        }
    }
}
