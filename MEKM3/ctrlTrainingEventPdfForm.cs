/*
 * Lets the user pick a PDF that contains a form, lists its text and check box fields as numbered
 * grid rows, and maps each field to a column of the FormViewDataTable through two-level context
 * menus. Setting Database builds those menus and must come first, because LoadForm and NewForm
 * throw without it. LoadForm restores a saved row through SerializedFields, while NewForm and
 * btnLoadPdf_Click open a file dialog whose LoadNewPdf rebuilds the rows and carries over mappings
 * of same-named fields. The Fields list, the pdf bytes and pdfFormRow are shared by all of these,
 * and Save either inserts or updates the row through the table adapter and writes trace entries.
 * btnShowPdf_Click writes a flattened preview with each field labelled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MekmTranslator;
using ValsaRa;
using MEKMReport2;
using ComponentPro.Pdf.Forms;
using System.IO;
using ComponentPro.Pdf.Graphics;
using ComponentPro.Pdf;
using ComponentPro.Pdf.Security;
using IxleRia.SolreLin;
using System.Text.RegularExpressions;
using System.Globalization;

namespace MEKM3
{
    public partial class ctrlTrainingEventPdfForm : TransUserControl
    {
        /// <summary>
        /// Backing field of IsChanged, whose setter also raises DataChanged.
        /// </summary>
        private bool isChanged;
        private Mekm3Sql database;
        /// <summary>
        /// Guid.Empty when no row is loaded or a new load was cancelled; a fresh Guid from NewForm,
        /// used by Save for the insert.
        /// </summary>
        private Guid FormID;
        /// <summary>
        /// Bytes of the PDF currently shown; Save compares them with the row's Data to detect a
        /// replaced file.
        /// </summary>
        private byte[] pdf;
        /// <summary>
        /// Row last loaded or re-read after Save; null means nothing persisted is being edited, so
        /// Save's update branch is skipped.
        /// </summary>
        private ValsaRa.DataSetTrainingEvents.TrainingEventPdfFormsRow pdfFormRow;
        /// <summary>
        /// True while LoadForm runs, so the IsChanged setter does not raise DataChanged for
        /// programmatic changes such as setting txtName.Text.
        /// </summary>
        private bool initializing = false;
        /// <summary>
        /// Set after a newly loaded PDF's rows are built and cleared by tmrWait's tick; while true,
        /// text box clicks open no menu.
        /// </summary>
        private bool suspendContextMenue;
        /// <summary>
        /// Index of the next row AddRow creates; 0 means the designer's lbl1 and textBox1 are
        /// reused instead of new controls.
        /// </summary>
        private int rowNum = 0;
        /// <summary>
        /// Path of the file last chosen; Save writes it as the trace value for the Data column, not
        /// the bytes.
        /// </summary>
        private string LastLoadedPdf;
        /// <summary>
        /// Defaults to false, so the field boxes open no menu until SetSoftwareRights grants the
        /// edit right.
        /// </summary>
        private bool mayEdit;

        public ctrlTrainingEventPdfForm()
        {
            InitializeComponent();
            Translate();
        }

        #region Translation
        /// <summary>
        /// Registers the keys and German default texts that LoadNewPdf passes to base.Translate for
        /// its two error boxes.
        /// </summary>
        protected override void PreTranslate()
        {
            base.Translate("NoForm", "Das Dokument enthält kein Formular");
            base.Translate("NoValidFields", "Das Dokument enthält kein gültigen Formular-Felder");
        }

        #endregion Translation

        /// <summary>
        /// Setting a non-null value rebuilds both context menus; setting null keeps the menus
        /// already built.
        /// </summary>
        public Mekm3Sql Database
        {
            get
            {
                return this.database;
            }
            set
            {
                this.database = value;
                if (this.database != null)
                {
                    LoadContextMenues();
                }
            }
        }

        /// <summary>
        /// The name as currently typed, which may not be saved yet.
        /// </summary>
        public string PdfFormName => this.txtName.Text;

        public Guid PdfFormID => this.FormID;

        /// <summary>
        /// True after LoadForm or after Save inserted a new row; false while a newly chosen PDF is
        /// pending.
        /// </summary>
        public bool IsEdit { get; private set; }

        /// <summary>
        /// True only between choosing a PDF in tmrLoadPdf_Tick and the insert in Save; Save uses it
        /// to choose insert over update.
        /// </summary>
        public bool IsNew { get; private set; }

        /// <summary>
        /// The setter raises DataChanged only when set to true outside LoadForm; setting false is
        /// silent.
        /// </summary>
        public bool IsChanged
        {
            get => this.isChanged;
            private set
            {
                this.isChanged = value;
                if (isChanged && !initializing) this.DataChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// A null row clears and disables the whole control; otherwise ID, bytes, name and mappings
        /// come from the row. Because SerializedFields also clears rows and reapplies old mappings
        /// by field name, ClearBeforeLoad matters: if the current form has field A mapped to X and
        /// the row stores A mapped to Y, false shows X while true shows Y.
        /// </summary>
        public void LoadForm(ValsaRa.DataSetTrainingEvents.TrainingEventPdfFormsRow PdfFormRow, bool ClearBeforeLoad = false)
        {

            if (this.database == null)
            {
                throw new NullReferenceException("Database must not be null");
            }

            // The txtName assignments below raise TextChanged, which sets IsChanged; this flag
            // keeps that from raising DataChanged.
            this.initializing = true;
            this.pdfFormRow = PdfFormRow;
            // The grid is hidden while rows are rebuilt and shown again in the finally block even
            // if rebuilding throws.
            this.tableLayoutPanelFields.Visible = false;
            this.SuspendAllLayout();
            try
            {
                if (this.pdfFormRow == null)
                {
                    this.FormID = Guid.Empty;
                    this.pdf = null;
                    this.txtName.Text = "";
                    ClearAllRows();
                    this.Enabled = false;
                }
                else
                {
                    this.FormID = this.pdfFormRow.PdfFormID;
                    this.pdf = this.pdfFormRow.Data;
                    this.txtName.Text = this.pdfFormRow.Name;
                    if (ClearBeforeLoad)
                    {
                        ClearAllRows();
                    }
                    // The setter parses one FieldType per line and adds a grid row for each.
                    this.SerializedFields = pdfFormRow.Fields;

                    this.Enabled = true;
                    // Re-enables the preview button and grid, which tmrLoadPdf_Tick disables after
                    // a cancelled load.
                    this.btnShowPdf.Enabled = true;
                    this.panel1.Enabled = true;
                }
            }
            finally
            {
                this.ResumeAllLayout();
                this.tableLayoutPanelFields.Visible = true;
            }
            // IsChanged is reset while initializing is still true, so no DataChanged is raised for
            // a fresh load.
            this.IsNew = false;
            this.IsEdit = true;
            this.IsChanged = false;
            this.initializing = false;
        }

        /// <summary>
        /// Assigns a new ID, then asks for a file. While the control is not yet visible the dialog
        /// is deferred to tmrLoadPdf's first tick (the designer leaves Interval at the WinForms
        /// default of 100 ms); otherwise the handler runs at once.
        /// </summary>
        public void NewForm()
        {
            if (this.database == null)
            {
                throw new NullReferenceException("Database must not be null");
            }

            this.FormID = Guid.NewGuid();
            if (!this.Visible)
            {
                this.tmrLoadPdf.Start();
            }
            else
            {
                // The handler ignores its sender and arguments, so nulls are passed.
                tmrLoadPdf_Tick(null, null);
            }
        }

        private void txtName_TextChanged(object sender, EventArgs e)
        {
            // Also runs for programmatic changes; LoadForm suppresses the event through
            // initializing.
            this.IsChanged = true;
        }

        #region Fields

        /// <summary>
        /// Ordered like the grid rows; a row's index is stored in its text box Tag and used by
        /// TextBox1_Click and Item_Click.
        /// </summary>
        List<FieldType> Fields = new List<FieldType>();
        /// <summary>
        /// Row whose text box last opened a menu; Item_Click writes the chosen column into that
        /// row.
        /// </summary>
        int contextMenueRowNum = -1;

        private void tmrLoadPdf_Tick(object sender, EventArgs e)
        {
            // Stopped first so the dialog opens only once per NewForm.
            this.tmrLoadPdf.Stop();
            var FormName = this.LoadNewPdf();
            // Null or blank means the dialog was cancelled, reading failed or the PDF had no
            // usable fields; the ID is cleared and the preview and grid are disabled, and IsNew is
            // left as it was.
            if (string.IsNullOrWhiteSpace(FormName))
            {
                this.FormID = Guid.Empty;
                this.btnShowPdf.Enabled = false;
                this.panel1.Enabled = false;
            }
            else
            {
                // The file name without extension becomes the default form name, e.g. a chosen
                // "Anmeldung.pdf" gives "Anmeldung".
                this.txtName.Text = FormName;
                this.txtName.SelectAll();
                this.IsEdit = false;
                this.IsNew = true;
                // Set last, after IsNew, so DataChanged reaches listeners with the new state
                // already in place.
                this.IsChanged = true;
            }
        }

        /// <summary>
        /// Builds two-level menus from the FormViewDataTable column names: columns starting "__"
        /// are skipped, a "u_" or "U_" prefix is removed, the first '_' part names the submenu and
        /// the second the item. For example "U_Group_Item" becomes submenu "Group" with item
        /// "Item", and the item's Tag keeps the full "U_Group_Item". After the prefix every other
        /// name must contain '_', or names[1] throws.
        /// </summary>
        private void LoadContextMenues()
        {
            this.contextMenuStripTextFields.Items.Clear();
            this.contextMenuStripBooleanFields.Items.Clear();
            Dictionary<string, ToolStripMenuItem> Menues = new Dictionary<string, ToolStripMenuItem>();
            Dictionary<string, ToolStripMenuItem> booleanMenues = new Dictionary<string, ToolStripMenuItem>();

            DataSetTrainingEvents.FormViewDataTable table = new DataSetTrainingEvents.FormViewDataTable();
            foreach (DataColumn col in table.Columns)
            {
                if (!col.ColumnName.StartsWith("__"))
                {
                    var name2 = col.ColumnName;
                    if (name2.StartsWith("u_") || name2.StartsWith("U_"))
                    {
                        name2 = name2.Substring(2);
                    }
                    string[] names = name2.Split('_');
                    var firstName = TransReport.TranslatePart("Users", names[0], names[0]);
                    var SecondName = TransReport.TranslatePart("Users", names[1], names[1]);
                    // Columns whose translated second part is blank get no menu item at all.
                    if (!string.IsNullOrWhiteSpace(SecondName))
                    {
                        ToolStripMenuItem Menue;
                        // Submenus are keyed by the untranslated first part, so all columns
                        // sharing it land in one submenu in column order.
                        if (Menues.ContainsKey(names[0]))
                        {
                            Menue = Menues[names[0]];
                        }
                        else
                        {
                            Menue = new ToolStripMenuItem(firstName);
                            ((ToolStripDropDownMenu)Menue.DropDown).ShowImageMargin = false;
                            Menues.Add(names[0], Menue);
                            contextMenuStripTextFields.Items.Add(Menue);
                        }
                        ToolStripItem tsi = Menue.DropDownItems.Add(SecondName);
                        tsi.Tag = col.ColumnName;
                        tsi.Click += new EventHandler(Item_Click);
                        // Boolean columns also appear in the second menu, so check box fields can
                        // only be mapped to boolean columns while text fields can take any column.
                        if (col.DataType == typeof(bool))
                        {
                            ToolStripMenuItem bMenue;
                            if (booleanMenues.ContainsKey(names[0]))
                            {
                                bMenue = booleanMenues[names[0]];
                            }
                            else
                            {
                                bMenue = new ToolStripMenuItem(firstName);
                                ((ToolStripDropDownMenu)bMenue.DropDown).ShowImageMargin = false;
                                booleanMenues.Add(names[0], bMenue);
                                contextMenuStripBooleanFields.Items.Add(bMenue);
                            }
                            ToolStripItem tsi2 = bMenue.DropDownItems.Add(SecondName);
                            tsi2.Tag = col.ColumnName;
                            tsi2.Click += new EventHandler(Item_Click);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The full column name from the item's Tag is stored and the box shows its translated
        /// form, e.g. "Group-&gt;Item".
        /// </summary>
        private void Item_Click(object sender, EventArgs e)
        {
            ToolStripItem menuItem = sender as ToolStripItem;
            FieldType ft = Fields[contextMenueRowNum];
            ft.DataPropertyName = menuItem.Tag.ToString();
            ft.TextBox.Text = ft.DataPropertyNameTranslated;
            this.IsChanged = true;
        }

        /// <summary>
        /// Ignored without the edit right and during the wait after a new PDF was loaded; otherwise
        /// the menu matching the row's field kind opens just below the text box.
        /// </summary>
        private void TextBox1_Click(object sender, EventArgs e)
        {
            if (!mayEdit)
            {
                return;
            }
            if (suspendContextMenue)
            {
                return;
            }
            TextBox tb = sender as TextBox;
            contextMenueRowNum = (int)tb.Tag;
            if (this.Fields[contextMenueRowNum].IsBoolean)
            {
                contextMenuStripBooleanFields.Show(tb, new Point(-2, tb.Height - 3));
            }
            else
            {
                contextMenuStripTextFields.Show(tb, new Point(-2, tb.Height - 3));
            }
        }

        /// <summary>
        /// Empties Fields and the grid and returns the old fields keyed by Name, so callers can
        /// carry mappings over; two fields with the same Name make Dictionary.Add throw. The first
        /// row's controls are the designer's lbl1 and textBox1, which are only blanked and hidden;
        /// the others are removed and disposed.
        /// </summary>
        Dictionary<string, FieldType> ClearAllRows()
        {
            Dictionary<string, FieldType> oldFields = new Dictionary<string, FieldType>();
            foreach (var f in Fields)
            {
                oldFields.Add(f.Name, f);
            }
            Fields = new List<FieldType>();
            lbl1.Text = "";
            lbl1.Visible = false;
            textBox1.Text = "";
            textBox1.Tag = null;
            // Unhooked because AddRow hooks the click again when it reuses textBox1, which would
            // otherwise fire twice.
            textBox1.Click -= TextBox1_Click;
            textBox1.Visible = false;

            bool first = true;
            foreach (var f in oldFields.Values)
            {
                if (first)
                {
                    first = false;
                }
                else
                {
                    this.tableLayoutPanelFields.Controls.Remove(f.Label);
                    this.tableLayoutPanelFields.Controls.Remove(f.TextBox);
                    f.Label.Dispose();
                    f.TextBox.Dispose();
                }
            }

            // Removes row styles down to index 1, keeping the single style the designer created
            // for row 0.
            for (int i = this.tableLayoutPanelFields.RowStyles.Count - 1; i > 0; i--)
            {
                this.tableLayoutPanelFields.RowStyles.RemoveAt(i);
            }
            // Row 0 is next again, so the next AddRow reuses lbl1 and textBox1.
            this.rowNum = 0;
            return oldFields;
        }

        /// <summary>
        /// Adds one grid row for a field, reusing the designer controls for row 0 and creating a
        /// label and read-only text box otherwise. The label shows a 1-based number and the decoded
        /// field name, e.g. the third field "Ort" gives "[3] Ort:".
        /// </summary>
        void AddRow(FieldType f, Dictionary<string, FieldType> oldFields)
        {
            string rn = (this.rowNum + 1).ToString();
            Label lbl;
            if (this.rowNum == 0)
            {
                lbl = this.lbl1;
                lbl.Visible = true;
            }
            else
            {
                lbl = new Label();
                lbl.Anchor = AnchorStyles.Left;
                lbl.AutoSize = true;
                lbl.MaximumSize = new Size(200, 200);
                lbl.Location = new Point(3, 6);
                lbl.Name = "lbl" + rn;
                lbl.Size = new Size(48, 13);
                // Label and box get TabIndex 2n and 2n+1, e.g. row 3 gets 6 and 7.
                lbl.TabIndex = 2 * this.rowNum;
            }
            lbl.Text = $"[{rn}] {f.NameUtf8}:";
            f.Label = lbl;
            TextBox tb;
            if (this.rowNum == 0)
            {
                tb = this.textBox1;
                tb.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                tb.Visible = true;
            }
            else
            {
                tb = new TextBox()
                {
                    Anchor = AnchorStyles.Left | AnchorStyles.Right,
                    BackColor = System.Drawing.SystemColors.Window,
                    Cursor = Cursors.Hand,
                    Location = new Point(57, 3),
                    Name = "txt" + rn,
                    ReadOnly = true,
                    Size = new Size(100, 20),
                    TabIndex = 2 * this.rowNum + 1
                };
            }
            // A field with the same Name in the previous list keeps its mapping, so reloading a
            // PDF with the same field names keeps the chosen columns.
            if (oldFields.TryGetValue(f.Name, out FieldType oldField)) f.DataPropertyName = oldField.DataPropertyName;
            tb.Text = f.DataPropertyNameTranslated;
            // The zero-based row index that TextBox1_Click reads back to find the field.
            tb.Tag = rowNum;
            tb.Click += new EventHandler(TextBox1_Click);
            f.TextBox = tb;

            // Row 0 already sits in the grid from the designer; later rows need their own row
            // style and cells.
            if (this.rowNum > 0)
            {
                this.tableLayoutPanelFields.RowStyles.Add(new RowStyle());
                this.tableLayoutPanelFields.Controls.Add(lbl, 0, rowNum);
                this.tableLayoutPanelFields.Controls.Add(tb, 1, rowNum);
            }
            this.rowNum++;
        }
        #endregion Fields

        private void btnLoadPdf_Click(object sender, EventArgs e)
        {
            // Only a successful load marks a change; FormID stays, so an existing row is later
            // updated with the new bytes.
            if (!string.IsNullOrWhiteSpace(this.LoadNewPdf())) this.IsChanged = true;
        }

        /// <summary>
        /// Returns the chosen file's name without extension, or null when cancelled or failing;
        /// exceptions are shown in an error box rather than thrown.
        /// </summary>
        private string LoadNewPdf()
        {
            try
            {
                using (OpenFileDialog OFD = new OpenFileDialog())
                {
                    if (OFD.ShowDialog(this) == DialogResult.OK)
                    {
                        return this.LoadNewPdf(OFD.FileName);
                    }
                }
            }
            catch (Exception ex)
            {
                frmErrorBox.ShowDialog(this, ErrorNums.Global, this.Text, ex);
            }
            return null;
        }

        /// <summary>
        /// Reads the file and collects text box and check box fields in document order, ignoring
        /// other field types. A missing form, no usable field or any exception shows a message and
        /// returns null before pdf or the rows are touched, so a failed load keeps the previous
        /// state.
        /// </summary>
        private string LoadNewPdf(string filename)
        {
            List<FieldType> newFields = new List<FieldType>();
            byte[] bdf;
            try
            {
                bdf = File.ReadAllBytes(filename);
                using (PdfImportedDocument doc = new PdfImportedDocument(bdf))
                {
                    PdfImportedForm frm = doc.Form;
                    if (frm == null)
                    {
                        frmInfoBox.ShowDialog(this, this.Text, base.Translate("NoForm", "Das Dokument enthält kein Formular"), frmInfoBox.InfoIcons.Error);
                        return null;
                    }
                    frm.DisableAutoFormat = false;

                    #region Felder in dokument suchen
                    foreach (PdfImportedField field in frm.Fields)
                    {
                        if (field is PdfImportedTextBoxField)
                        {
                            newFields.Add(new FieldType(field.Name, false, null));
                        }
                        else if (field is PdfImportedCheckBoxField)
                        {
                            newFields.Add(new FieldType(field.Name, true, null));
                        }
                    }
                    doc.Close();

                    if (newFields.Count == 0)
                    {
                        frmInfoBox.ShowDialog(this, this.Text, base.Translate("NoValidFields", "Das Dokument enthält kein gültigen Formular-Felder"), frmInfoBox.InfoIcons.Error);
                        return null;
                    } 
                    #endregion Felder in dokument suchen
                }
            }
            catch (Exception ex)
            {
                frmErrorBox.ShowDialog(this, ErrorNums.Global, this.Text, ex);
                return null;
            }
            // Replaced only after the document proved to contain usable fields.
            this.pdf = bdf;

            this.tableLayoutPanelFields.Visible = false;
            this.SuspendAllLayout();
            try
            {
                var oldFields = this.ClearAllRows();
                this.Fields = newFields;
                // Text box clicks stay ignored until tmrWait's first tick clears this flag.
                this.suspendContextMenue = true;
                foreach (var f in this.Fields) { this.AddRow(f, oldFields); }
                oldFields.Clear();
            }
            finally
            {
                this.ResumeAllLayout();
                this.tableLayoutPanelFields.Visible = true;
            }

            this.btnShowPdf.Enabled = true;
            this.panel1.Enabled = true;
            this.tmrWait.Start();

            this.LastLoadedPdf = filename;
            // Also the value tmrLoadPdf_Tick uses as the default form name.
            return Path.GetFileNameWithoutExtension(filename);
        }

        private void tmrWait_Tick(object sender, EventArgs e)
        {
            this.suspendContextMenue = false;
        }

        /// <summary>
        /// Finds an installed font matching a PDF font so the preview text can be measured and
        /// drawn at a given size. The cache key is the PDF name plus the numeric style, e.g. style
        /// 1 for "Arial" gives "Arial1"; the cached Font keeps the size of its first request, while
        /// each call passes its own size to PdfTrueTypeFont. When nothing matches or anything
        /// throws, a copy of the original font at the new size is returned, and as a last resort
        /// the control's own font.
        /// </summary>
        private PdfFont GetPdfFont(PdfFont originalFont, float size)
        {
            try
            {
                var oldName = originalFont.Name;
                var fontname = oldName + (int)originalFont.Style;
                if (!usedFonts.TryGetValue(fontname, out Font font))
                {
                    FontStyle fs = FontStyle.Regular;
                    // Style bits as read here: 1 bold, 2 italic, 8 strikeout, 4 underline.
                    if (((int)originalFont.Style & 1) > 0) fs |= FontStyle.Bold;
                    if (((int)originalFont.Style & 2) > 0) fs |= FontStyle.Italic;
                    if (((int)originalFont.Style & 8) > 0) fs |= FontStyle.Strikeout;
                    if (((int)originalFont.Style & 4) > 0) fs |= FontStyle.Underline;

                    foreach (var f in installedFontCollection.Families)
                    {
                        // Exact match after removing spaces and hyphens from the family name and
                        // hyphens from the PDF name, e.g. "Times New Roman" matches
                        // "TimesNewRoman".
                        if (f.Name.Replace(" ", "").Replace("-", "") == originalFont.Name.Replace("-", ""))
                        {
                            font = new Font(f, size, fs);
                            usedFonts[fontname] = font;
                            break;
                        }
                    }
                    if (font == null)
                    {
                        // Fallback prefix match in either direction, e.g. PDF name "ArialMT"
                        // matches family "Arial".
                        foreach (var f in installedFontCollection.Families)
                        {
                            if (f.Name.Replace(" ", "").Replace("-", "").StartsWith(originalFont.Name.Replace("-", "")) ||
                                originalFont.Name.Replace("-", "").StartsWith(f.Name.Replace(" ", "").Replace("-", "")))
                            {
                                font = new Font(f, size, fs);
                                usedFonts[fontname] = font;
                                break;
                            }
                        }
                    }
                }
                if (font != null)
                {
                    return new PdfTrueTypeFont(font, size, true);
                }
            }
            catch { }

            if (originalFont is PdfStandardFont)
            {
                return new PdfStandardFont((PdfStandardFont)originalFont, size);
            }
            else if (originalFont is PdfTrueTypeFont)
            {
                return new PdfTrueTypeFont((PdfTrueTypeFont)originalFont, size);
            }

            return new PdfTrueTypeFont(this.Font, size, true);
        }

        /// <summary>
        /// Shared across preview calls so repeated lookups reuse fonts already found.
        /// </summary>
        InstalledFontCollection installedFontCollection = new InstalledFontCollection();
        Dictionary<string, Font> usedFonts = new Dictionary<string, Font>();

        /// <summary>
        /// Opens the stored bytes, writes "[n] field name" into every text field while shrinking
        /// the font in 0.5 point steps until the text fits, and opens the result as a flattened PDF
        /// with the default viewer. n counts text box fields only; multiline fields must also fit
        /// the height.
        /// </summary>
        private void btnShowPdf_Click(object sender, EventArgs e)
        {
            using (PdfImportedDocument doc = new PdfImportedDocument(this.pdf))
            {
                PdfImportedForm frm = doc.Form;
                frm.DisableAutoFormat = false;
                int num = 1;
                foreach (PdfImportedField field in frm.Fields)
                {
                    if (field is PdfImportedTextBoxField frmField)
                    {
                        var pF = frmField.Font;
                        if (frmField.Multiline)
                        {
                            var txt = "[" + num + "] " + field.Name;
                            float fontsize = pF.Size;
                            var f = GetPdfFont(pF, fontsize);
                            while (f.MeasureString(txt).Width > frmField.Size.Width ||
                                    f.MeasureString(txt).Height > frmField.Size.Height)
                            {
                                fontsize -= 0.5F;
                                f = GetPdfFont(pF, fontsize);
                            }
                            frmField.Font = f;
                            frmField.Text = txt;
                        }
                        else
                        {
                            var txt = "[" + num + "] " + field.Name;
                            float fontsize = pF.Size;
                            var f = GetPdfFont(pF, fontsize);
                            while (f.MeasureString(txt).Width > frmField.Size.Width)
                            {
                                fontsize -= 0.5F;
                                f = GetPdfFont(pF, fontsize);
                            }
                            frmField.Font = f;
                            frmField.Text = txt;
                        }
                        num++;
                    }
                }
                // The document is written in full, extraction, degraded printing, modification and
                // annotation changes are withheld, and fields are flattened into page content so
                // the labels cannot be edited.
                doc.FileStructure.IncrementalUpdate = false;
                doc.Security.Permissions = PdfDocumentPermissions.All & ~PdfDocumentPermissions.ExtractAccess & ~PdfDocumentPermissions.DegradedPrintingAccess & ~PdfDocumentPermissions.ModifyAccess & ~PdfDocumentPermissions.ModifyAnnotationsAccess;
                doc.Form.Flatten = true;

                // GetTempFileName creates an empty temporary file; the preview is saved beside it
                // under the same name with ".pdf" appended, e.g. "tmp1A2B.tmp.pdf".
                string savePath = System.IO.Path.GetTempFileName() + ".pdf";
                doc.Save(savePath);
                doc.Close();
                System.Diagnostics.Process.Start(savePath);
            }
        }

        /// <summary>
        /// übergibt / Empfängt die Liste aller Felder in einen String getrennt mit newlines(ANSI 10 + 13)
        /// </summary>
        private string SerializedFields
        {
            // One line per field in the form "Name<TAB>true|false<TAB>column", e.g.
            // "Ort\tfalse\tU_Group_Item" followed by a line break; an unmapped field ends after
            // the second tab.
            get
            {
                StringBuilder sb = new StringBuilder();
                foreach (var f in this.Fields)
                {
                    sb.AppendLine(f.SerializedValue);
                }
                return sb.ToString();
            }
            // Clears the grid, then rebuilds one row per non-empty line; splitting on both '\r'
            // and '\n' with empty entries removed leaves no blank field for CRLF. Mappings of
            // same-named fields already on screen override the stored ones through AddRow.
            set
            {
                var oldFields = this.ClearAllRows();
                string[] lines = value.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var line in lines)
                {
                    FieldType f = new FieldType(line);
                    this.Fields.Add(f);
                    this.AddRow(f, oldFields);
                }
                oldFields.Clear();
            }
        }

        /// <summary>
        /// Returns true only when something was written. A new form is inserted, re-read and traced
        /// with one entry per field; an existing row is updated only if name, mapping text or bytes
        /// differ, then re-read so later comparisons use the stored values. Without a loaded row
        /// nothing is written.
        /// </summary>
        public bool Save()
        {
            if (this.IsNew)
            {
                this.database.DtrainingEvents.taTrainingEventPdfForms.Insert(
                    this.FormID,
                    this.txtName.Text,
                    this.pdf,
                    this.SerializedFields
                    );
                var tep = this.database.DtrainingEvents.taTrainingEventPdfForms.GetData(this.FormID);
                this.pdfFormRow = tep[0];

                this.IsNew = false;
                this.IsEdit = true;
                using (var step = database.Dt.AddManualStep(MekmDt.ActualUser,
                    MekmDt.TraceActions.Insert, MekmDt.Tables.TrainingEventPdfForms))
                {
                    step.AddManualTrace("TrainingEventPdfForms.Name", FormID, null, txtName.Text);
                    if (this.LastLoadedPdf != null)
                        step.AddManualTrace("TrainingEventPdfForms.Data", FormID, null, LastLoadedPdf);
                    for (var i = 0; i < this.Fields.Count; i++)
                    {
                        var f = this.Fields[i];
                        step.AddManualTrace("TrainingEventPdfForms.Field" + (i + 1), FormID, null, f.DataPropertyName);
                    }
                }
                return true;
            }
            else if (this.pdfFormRow != null)
            {
                var newFields = this.SerializedFields;
                // The name is compared trimmed but stored as typed, so only trailing or leading
                // spaces count as no change.
                bool nameIsChanged = this.txtName.Text.Trim() != this.pdfFormRow.Name;
                // Compared as serialized text, so reordering fields or changing one mapping both
                // count as changed.
                bool fieldsAreChanged = newFields != this.pdfFormRow.Fields;
                bool pdfIsChanged = !this.pdf.SequenceEqual(this.pdfFormRow.Data);
                if (nameIsChanged || fieldsAreChanged || pdfIsChanged)
                {
                    this.database.DtrainingEvents.taTrainingEventPdfForms.Update(
                        this.txtName.Text,
                        this.pdf,
                        newFields,
                        this.pdfFormRow.PdfFormID
                        );
                    using (var step = database.Dt.AddManualStep(MekmDt.ActualUser,
                        MekmDt.TraceActions.Update, MekmDt.Tables.TrainingEventPdfForms))
                    {
                        if (nameIsChanged) step.AddManualTrace("TrainingEventPdfForms.Name", pdfFormRow.PdfFormID, pdfFormRow.Name, txtName.Text);
                        // The Data trace is written only when a file was chosen since the last
                        // save, and holds its path.
                        if (pdfIsChanged && this.LastLoadedPdf != null) step.AddManualTrace("TrainingEventPdfForms.Data", pdfFormRow.PdfFormID, null, LastLoadedPdf);
                        if (fieldsAreChanged)
                        {
                            var oldfields = pdfFormRow.Fields.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                            // Traces each field position up to the longer of both lists, e.g. 3
                            // old and 5 new fields give entries 1 to 5, with old values from
                            // FieldType(null) and new values null where a list is shorter.
                            for (int i = 0; i < Math.Max(this.Fields.Count, oldfields.Length); i++)
                            {
                                FieldType old = new FieldType(i < oldfields.Length ? oldfields[i] : null);
                                FieldType neu = i < this.Fields.Count ? this.Fields[i] : null;
                                step.AddManualTrace("TrainingEventPdfForms.Field" + (i + 1), pdfFormRow.PdfFormID, old?.DataPropertyName, neu?.DataPropertyName);
                            }
                        }
                    }
                    var tep = this.database.DtrainingEvents.taTrainingEventPdfForms.GetData(this.pdfFormRow.PdfFormID);
                    this.pdfFormRow = tep[0];
                    this.LastLoadedPdf = null;
                    return true;
                }
                else
                {
                    this.LastLoadedPdf = null;
                    return false;
                }
            }
            else
            {
                this.LastLoadedPdf = null;
                return false;
            }
        }

        public event EventHandler NameChanged;

        /// <summary>
        /// Raised when editing the name ends, not on each keystroke.
        /// </summary>
        private void txtName_EditEnd(object sender, CancelEventArgs e)
        {
            this.NameChanged?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// Raised whenever IsChanged is set to true outside LoadForm.
        /// </summary>
        public event EventHandler DataChanged;

        /// <summary>
        /// A null user gets the edit right; otherwise the global right decides. Name, file choice
        /// and the field grid are disabled without it, while the preview button stays usable.
        /// </summary>
        internal void SetSoftwareRights(SoftwareUser softwareUser)
        {
            this.mayEdit = softwareUser == null || softwareUser.HasGlobalRight(SoftwareUser.GlobalRightNames.TrainingEventPdfFormsEdit);
            this.txtName.Enabled = this.mayEdit;
            this.btnLoadPdf.Enabled = this.mayEdit;
            this.tableLayoutPanelFields.Enabled = this.mayEdit;
        }

        #region helperclasses
        /// <summary>
        /// One PDF form field: Name as read from the PDF, IsBoolean for check boxes,
        /// DataPropertyName as the full chosen column name, and the row controls set by AddRow.
        /// </summary>
        class FieldType
        {
            public string Name;
            public bool IsBoolean;
            public string DataPropertyName;

            public Label Label;
            public TextBox TextBox;

            /// <summary>
            /// Parses a line written by SerializedValue; only the exact text "true" makes IsBoolean
            /// true, and fewer than three tab parts throw. Null gives an empty field, which Save
            /// uses for positions beyond the old list.
            /// </summary>
            public FieldType(string serializedValue)
            {
                if (serializedValue == null)
                {
                    this.Name = null;
                    this.IsBoolean = false;
                    this.DataPropertyName = null;
                }
                else
                {
                    var parts = serializedValue.Split('\t');
                    this.Name = parts[0];
                    this.IsBoolean = parts[1] == "true";
                    this.DataPropertyName = parts[2];
                }
            }
            public FieldType(string Name, bool IsBoolean, string DataPropertyName)
            {
                this.Name = Name;
                this.IsBoolean = IsBoolean;
                this.DataPropertyName = DataPropertyName;
            }
            /// <summary>
            /// The Name with '#'-hex escapes decoded for display in the grid.
            /// </summary>
            public string NameUtf8
            {
                get
                {
                    return DecodeQuotedPrintable(Name);
                }
            }
            public string DataPropertyNameTranslated
            {
                get
                {
                    return this.TranslateDatapropertyName(DataPropertyName);
                }
            }

            /// <summary>
            /// Strips a "u_" or "U_" prefix and joins the translated '_' parts with "-&gt;", e.g.
            /// "U_Group_Item" shows as "Group-&gt;Item"; blank input gives "".
            /// </summary>
            private string TranslateDatapropertyName(string DataPropertyName)
            {
                if (string.IsNullOrWhiteSpace(DataPropertyName))
                {
                    return "";
                }
                StringBuilder sb = new StringBuilder();
                var name2 = DataPropertyName;
                if (name2.StartsWith("u_") || name2.StartsWith("U_"))
                {
                    name2 = name2.Substring(2);
                }
                foreach (var part in name2.Split('_'))
                {
                    if (sb.Length > 0)
                    {
                        sb.Append("->");
                    }
                    sb.Append(TransReport.TranslatePart("Users", part, part));
                }
                return sb.ToString();
            }

            /// <summary>
            /// Name and column are written unescaped, so a tab or line break in either would not
            /// parse back the same.
            /// </summary>
            public string SerializedValue
            {
                get
                {
                    return this.Name + '\t' + (this.IsBoolean ? "true\t" : "false\t") + this.DataPropertyName;
                }
            }

            /// <summary>
            /// Set by the match evaluator, reset at the start of each decode, and tells whether any
            /// escape was replaced.
            /// </summary>
            bool wasQuoted = false;

            /// <summary>
            /// Removes '#' followed by CRLF, turns each "#XX" into the character with that code,
            /// and, only if any replacement happened, turns the result into bytes with the default
            /// ANSI code page and reads them as UTF-8. With a Windows-1252 code page, "Gr#C3#B6sse"
            /// gives the characters U+00C3 and U+00B6, the bytes C3 B6 and finally "Grösse".
            /// </summary>
            private string DecodeQuotedPrintable(string strQuoted)
            {
                wasQuoted = false;
                /* Remove soft line breaks */
                strQuoted = Regex.Replace(strQuoted, @"#\x0d\x0a", "", RegexOptions.Compiled);
                /* Replace #XX where XX is the hexadecimal character value by an ANSI character */
                strQuoted = Regex.Replace(strQuoted, @"#(?<hexcode>[0-9a-f][0-9a-f])", new MatchEvaluator(DecodeQuotedPrintableMatchEvaluator), RegexOptions.Compiled | RegexOptions.IgnoreCase);
                if (!wasQuoted)
                {
                    return strQuoted;
                }
                byte[] sa = Encoding.GetEncoding(0).GetBytes(strQuoted);
                return Encoding.UTF8.GetString(sa);
            }

            private string DecodeQuotedPrintableMatchEvaluator(Match m)
            {
                this.wasQuoted = true;
                // The two hex digits become a single character with that code, e.g. "#41" gives
                // "A".
                return new String((Char)Int32.Parse(m.Groups["hexcode"].Value, NumberStyles.HexNumber), 1);
            }
        }
        #endregion helperclasses
    }
}
