using System;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;

using MekmTranslator;

namespace MEKM3
{
    /// <summary>
    /// Adds a document to an element (module, user, location, invoice) or edits the name, type and
    /// description of a stored one. A new document is read from a file and packed as a zip archive
    /// holding that one file, the form the documents are stored in. In edit mode, Open (with the
    /// right to open) unpacks the document to the temporary folder, opens it and ends the dialog
    /// with Retry, so the caller shows it again with the values entered so far.
    /// </summary>
    public class frmDocument : TransForm
    {
        private readonly Mekm3Sql Database;
        private readonly bool editMode;
        private readonly Guid documentID;
        private readonly bool ok2Open;
        private byte[] compressedDocument;

        private PictureBox picParent;
        private Label lblParent;
        private Label lblFile;
        private TextBox txtFile;
        private Button btnFile;
        private Label lblName;
        private TextBox txtName;
        private Label lblType;
        private ComboBox cmbType;
        private Label lblDescription;
        private TextBox txtDescription;
        private Label lblSize;
        private Button btnOpen;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>A new document for the element ParentText.</summary>
        public frmDocument(Mekm3Sql Database, string[] DocumentTypes, Image ParentImage, string ParentText, string DocumentName)
            : this(false, Guid.Empty, false, Database, DocumentTypes, ParentImage, ParentText, DocumentName, null, 0, 0, null)
        {
        }

        /// <summary>A stored document (DocumentID) of the element ParentName.</summary>
        public frmDocument(Guid DocumentID, bool Ok2Open, Mekm3Sql Database, string[] DocumentTypes, Image ParentImage, string ParentName,
            string DocumentName, Guid Path, string DocumentType, int FileSize, int FileSizeCompressed, string Description, bool PersonDocument)
            : this(true, DocumentID, Ok2Open, Database, DocumentTypes, ParentImage, ParentName, DocumentName, DocumentType, FileSize, FileSizeCompressed, Description)
        {
        }

        private frmDocument(bool EditMode, Guid DocumentID, bool Ok2Open, Mekm3Sql Database, string[] DocumentTypes, Image ParentImage, string ParentText,
            string DocumentName, string DocumentType, long FileSize, long FileSizeCompressed, string Description)
        {
            this.Database = Database;
            editMode = EditMode;
            documentID = DocumentID;
            ok2Open = Ok2Open;
            this.FileSize = FileSize;
            this.FileSizeCompressed = FileSizeCompressed;

            picParent = new PictureBox { Name = "picParent", Location = new Point(12, 10), Size = new Size(24, 24), SizeMode = PictureBoxSizeMode.CenterImage, Image = ParentImage };
            lblParent = new Label { Name = "lblParent", Location = new Point(42, 14), Size = new Size(370, 18), Text = ParentText ?? "" };
            lblFile = new Label { Name = "lblFile", Text = "Datei:", Location = new Point(12, 47), Size = new Size(90, 18), Visible = !EditMode };
            txtFile = new TextBox { Name = "txtFile", Location = new Point(108, 44), Size = new Size(270, 20), ReadOnly = true, Visible = !EditMode };
            btnFile = new Button { Name = "btnFile", Text = "...", Location = new Point(384, 43), Size = new Size(28, 22), Visible = !EditMode };
            lblName = new Label { Name = "lblName", Text = "Name:", Location = new Point(12, 75), Size = new Size(90, 18) };
            txtName = new TextBox { Name = "txtName", Location = new Point(108, 72), Size = new Size(304, 20), Text = DocumentName ?? "", MaxLength = 500 };
            lblType = new Label { Name = "lblType", Text = "Typ:", Location = new Point(12, 103), Size = new Size(90, 18) };
            cmbType = new ComboBox { Name = "cmbType", Location = new Point(108, 100), Size = new Size(304, 21), DropDownStyle = ComboBoxStyle.DropDown, MaxLength = 500 };
            if (DocumentTypes != null) cmbType.Items.AddRange(DocumentTypes);
            cmbType.Text = DocumentType ?? "";
            lblDescription = new Label { Name = "lblDescription", Text = "Beschreibung:", Location = new Point(12, 131), Size = new Size(90, 18) };
            txtDescription = new TextBox { Name = "txtDescription", Location = new Point(108, 128), Size = new Size(304, 60), Multiline = true, ScrollBars = ScrollBars.Vertical, Text = Description ?? "" };
            lblSize = new Label { Name = "lblSize", Location = new Point(108, 194), Size = new Size(304, 18) };
            btnOpen = new Button { Name = "btnOpen", Text = "Öffnen", Location = new Point(12, 222), Size = new Size(80, 25), Visible = EditMode, Enabled = Ok2Open };
            btnOK = new Button { Name = "btnOK", Text = "OK", Location = new Point(246, 222), Size = new Size(80, 25) };
            btnCancel = new Button { Name = "btnCancel", Text = "Abbrechen", Location = new Point(332, 222), Size = new Size(80, 25), DialogResult = DialogResult.Cancel };
            btnFile.Click += btnFile_Click;
            btnOpen.Click += btnOpen_Click;
            btnOK.Click += btnOK_Click;
            Controls.AddRange(new Control[] { picParent, lblParent, lblFile, txtFile, btnFile, lblName, txtName, lblType, cmbType, lblDescription, txtDescription, lblSize, btnOpen, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(424, 259);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmDocument";
            Text = CommonTranslations.Documents;
            Translate();
            ShowSize();
        }

        #region Properties

        public string DocumentName => txtName.Text.Trim();

        public string DocumentType => cmbType.Text.Trim();

        public string Description => txtDescription.Text;

        /// <summary>The document as stored: a zip archive holding the one file.</summary>
        public byte[] CompressedDocument
        {
            get { return compressedDocument; }
            set
            {
                compressedDocument = value;
                if (value != null) FileSizeCompressed = value.Length;
                ShowSize();
            }
        }

        public long FileSize { get; private set; }

        public long FileSizeCompressed { get; private set; }

        #endregion

        private void ShowSize()
        {
            lblSize.Text = FileSize > 0 ? string.Format("{0:N0} Bytes ({1:N0} Bytes)", FileSize, FileSizeCompressed) : "";
        }

        /// <summary>Reads the chosen file and packs it; the name defaults to the file name.</summary>
        private void btnFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "(*.*)|*.*";
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                try
                {
                    byte[] content = File.ReadAllBytes(dlg.FileName);
                    string entryName = Path.GetFileName(dlg.FileName);
                    using (MemoryStream ms = new MemoryStream())
                    {
                        using (ZipArchive zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
                        {
                            ZipArchiveEntry entry = zip.CreateEntry(entryName, CompressionLevel.Optimal);
                            using (Stream s = entry.Open())
                            {
                                s.Write(content, 0, content.Length);
                            }
                        }
                        FileSize = content.Length;
                        CompressedDocument = ms.ToArray();
                    }
                    txtFile.Text = dlg.FileName;
                    if (txtName.Text.Trim() == "") txtName.Text = entryName;
                    if (cmbType.Text.Trim() == "") cmbType.Text = Path.GetExtension(entryName).TrimStart('.').ToLowerInvariant();
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                {
                    frmErrorBox.ShowDialog(this, ErrorNums.NotDefinedYet, CommonTranslations.Documents, ex);
                }
            }
        }

        /// <summary>Unpacks the document to the temporary folder and opens it; the caller shows the dialog again.</summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            if (!editMode || !ok2Open) return;
            try
            {
                byte[] zipped = compressedDocument ?? Database.Doc.GetDocument(documentID);
                if (string.IsNullOrWhiteSpace(Database.ZipDocuments.UnZipArray(this, zipped, DocumentName, true, true)))
                    return;
                DialogResult = DialogResult.Retry;
            }
            catch (Exception ex)
            {
                frmErrorBox.ShowDialog(this, ErrorNums.NotDefinedYet, CommonTranslations.Documents, ex);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A new document needs its file, every document a name.
            if ((!editMode && compressedDocument == null) || DocumentName == "")
            {
                (editMode || compressedDocument != null ? (Control)txtName : btnFile).Focus();
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
