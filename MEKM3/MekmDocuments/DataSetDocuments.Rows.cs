using System;

namespace MekmDocuments
{
    public partial class DataSetDocuments
    {
        public partial class DocumentsListDataTable
        {
            /// <summary>Adds a document to the list in the order the invoice documents give it (a new document, not yet saved).
            /// The version fields of that order (ChangedBy, the two texts and the two flags, the data) are not columns of the list: the document's bytes are saved apart.</summary>
            public DocumentsListRow AddDocumentsListRow(Guid DocumentID, byte[] Timestamp, string Name, Guid ParentID, byte ParentType, Guid CreatedBy, Guid ChangedBy,
                string Type, long FileSize, long FileSizeCompressed, string Description, bool Deleted, DateTime DelTime, Guid DelUser, DateTime Created,
                string Text1, string Text2, bool Flag1, bool Flag2, byte[] Data)
            {
                return AddDocumentsListRow(DocumentID, ParentID, ParentType, Name, Type, Description, FileSize, FileSizeCompressed, Created, CreatedBy, Deleted, DelTime, DelUser, Timestamp);
            }
        }
    }
}
