/*
 * Loads a module export from an XML file into a typed data set and walks the user through a small
 * wizard before handing the chosen rows to the import. The constructor reads the file with
 * LoadXml, then LoadExtraFields decides whether a mapping page is needed: it lists the extra
 * fields the file actually fills and builds one dropdown per named database extra field.
 * LoadModulData binds the module table to the grid, and the Next/Prev buttons switch between the
 * mapping page and the selection page. btnImport_Click then collapses every layout column except
 * the progress page and passes the selected rows on with the target group and scope. The Abort
 * flag carries load failures and cancel requests between the constructor, the close handlers and
 * the Shown event.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Xml;

using MekmTranslator;
using MEKM3;
using SolreVik;

using ValsaRa;

using MEKM3;
using MekmSession;

using MekmDocuments;

using NorlaRix;
using IxleRia.SolreLin;

namespace MEKM3
{
    public partial class frmImportXml : MekmTranslator.TransForm
    {
        #region "Variablen"


        /// <summary>
        /// Set only by the full constructor; the parameterless one leaves these fields at their
        /// defaults.
        /// </summary>
        ctrlMain Main;
        Mekm3Sql Database;
        string Filename = "";
        /// <summary>
        /// Typed data set that receives the whole XML file; its Modules table is the grid's data
        /// source and its DsysConfig table supplies the extra field captions.
        /// </summary>
        DataSetExportMekm3Modules dsModules = new DataSetExportMekm3Modules();
        /// <summary>
        /// Target group and scope for the imported modules, passed unchanged to ImportModules when
        /// Import is clicked.
        /// </summary>
        Guid IntoGroupID = System.Guid.Empty;
        Guid IntoScopeID = System.Guid.Empty;

        /// <summary>
        /// One dropdown per named database extra field, in the same order as the rows of
        /// tableExtraFields. Slots not filled by LoadExtraFields stay null, so every loop over this
        /// array checks for null.
        /// </summary>
        ctrlDropDownAutoSize[] cmbExtraFields;

        ImportTypes ImportType;
        /// <summary>
        /// Choices offered in every dropdown. Index 0 is always the "not assigned" placeholder,
        /// which the ID sort keeps first; the other entries are the extra fields that hold data in
        /// the file.
        /// </summary>
        List<ExtraFiled> DestinationColumns = new List<ExtraFiled>();

        /// <summary>
        /// Number of extra fields the file actually fills (placeholder not counted). Zero means no
        /// mapping page is shown.
        /// </summary>
        int XmlExtraFieldCount = 0;
        DataGridViewTextBoxColumn colModulID;
        /// <summary>
        /// Raised when loading fails, when the form is closing, or when Cancel is pressed while the
        /// import page is visible; frmImportXml_Shown closes the form if it is already set.
        /// </summary>
        bool Abort = false;
        /// <summary>
        /// True while the constructor builds the dropdowns and the grid, so selection events only
        /// update the alert icons and do not recompute the warning panel yet.
        /// </summary>
        bool initializing;
        #endregion

        #region "Sub-Objects"

        /// <summary>
        /// Pairs an extra field column ID ("M" plus a number, or empty for the placeholder) with
        /// its display caption; ToString returns the caption, which is what the dropdowns show.
        /// </summary>
        private class ExtraFiled
        {
            public readonly string ID;
            public readonly string Name;

            public ExtraFiled(string ID, string Name)
            {
                this.ID = ID;
                this.Name = Name;
            }
            public override string ToString()
            {
                return Name;
            }

            /// <summary>
            /// Orders fields by the number after the first character of the ID, not by text. "M3"
            /// against "M12" compares 3 with 12 and returns -1. An empty ID keeps -1 and sorts
            /// before every numbered field. If parsing fails, int.TryParse sets the index to 0, so
            /// such an ID ties with "M0".
            /// </summary>
            public static int Compare(ExtraFiled Field1, ExtraFiled Field2)
            {
                int Index1 = -1;
                int Index2 = -1;
                if (Field1.ID.Length > 1)
                {
                    int.TryParse(Field1.ID.Substring(1), out Index1);
                }
                if (Field2.ID.Length > 1)
                {
                    int.TryParse(Field2.ID.Substring(1), out Index2);
                }

                if (Index1 < Index2)
                {
                    return -1;
                }
                else if (Index1 > Index2)
                {
                    return 1;
                }
                return 0;
            }
        }

        /// <summary>
        /// LoadExtraFields treats Any the same as Modules through its default case.
        /// </summary>
        public enum ImportTypes
        {
            Any,
            Modules,
            Users,
        }

        #endregion

        #region "Constructor"

        /// <summary>
        /// Used without a file; it only builds the controls and looks up the texts used later, with
        /// their German defaults.
        /// </summary>
        public frmImportXml()
        {
            InitializeComponent();
            Translate();

            Translate("NotAssigned", "nicht zugeordnet");
            Translate("SelectedCount", "{0} Datensätze");
            Translate("Column", "Spalte");

            Translate("NoModules", "Diese Xml-Datei enthält keine Module!");
            Translate("NoIdentifiers", "Diese Xml-Datei enthält zwar Moduldaten,\njedoch keine Modulkennungen.\n\nDie importierten Module müssen anschließend mit\neiner Erstinitialisierung programmiert werden.");
            Translate("NoExtraFields", "Diese Datenbank enthält keine Stammdaten-Felder!");
            Translate("CannotImportExtraFields", "Die Stammdaten aus der Xml-Datei können daher nicht importiert werden.");
        }

        /// <summary>
        /// Shortcut for the full constructor with ImportTypes.Any and empty group and scope IDs.
        /// </summary>
        public frmImportXml(ctrlMain Main, Mekm3Sql Database, string Filename)
            : this(Main, Database, Filename, ImportTypes.Any, Guid.Empty, Guid.Empty)
        {
        }
        /// <summary>
        /// Fills dsModules from the file and returns false, with Abort set, when the file cannot be
        /// read or contains no modules. A file with modules but no DxModulesState rows only
        /// triggers a warning and still returns true.
        /// </summary>
        private bool LoadXml(Control Parent, string Filename)
        {
            try
            {
                List<string> AlarmProfileColumns = new List<string>();
                // Defaults fill in columns that are missing from older or partial files, so
                // ReadXml leaves no null in these typed columns.
                dsModules.Modules.Columns["ParentScope"].DefaultValue = Guid.Empty;
                dsModules.Modules.Columns["DepartureControlList"].DefaultValue = Guid.Empty;
                dsModules.Modules.Columns["NewUnconfigured"].DefaultValue = false;
                // Every column is made writable, because the loop after ReadXml overwrites
                // reference columns in each row.
                foreach (DataColumn dc in dsModules.Modules.Columns)
                {
                    if (dc.ColumnName.StartsWith("AlarmProfile"))
                    {
                        AlarmProfileColumns.Add(dc.ColumnName);
                    }
                    dc.ReadOnly = false;
                }
                dsModules.DxModulesState.Columns["CrashSensorError"].DefaultValue = false;
                dsModules.DxModulesState.Columns["HybridBatType"].DefaultValue = 0;
                // Computed once per load, so every state row without this element gets the same
                // date, two years before the moment of loading.
                dsModules.DxModulesState.Columns["HybridBatUtcDate"].DefaultValue = DateTime.UtcNow.AddYears(-2);
                dsModules.DxModulesState.Columns["SelroniaDeviceType"].DefaultValue = "";
                dsModules.DxModulesState.Columns["LastDriver"].DefaultValue = Guid.Empty;
                dsModules.DxModulesState.Columns["LastDriverValidDate"].DefaultValue = Globals.NullDate;
                dsModules.DxModulesState.Columns["LastDriverValid"].DefaultValue = false;
                foreach (DataColumn dc in dsModules.DxModulesState.Columns)
                {
                    // Alarm time and alarm state columns are found by name suffix, so any such
                    // column in the typed set gets a default of NullDate or 0.
                    if (dc.ColumnName.EndsWith("AlarmTime"))
                    {
                        dc.DefaultValue = Globals.NullDate;
                    }
                    if (dc.ColumnName.EndsWith("AlarmState"))
                    {
                        dc.DefaultValue = 0;
                    }
                    dc.ReadOnly = false;
                }

                // DTDs are skipped and no resolver is set, so the reader does not fetch external
                // entities or schemas while reading the file.
                XmlReaderSettings ReaderSettings = new XmlReaderSettings();
                ReaderSettings.DtdProcessing = DtdProcessing.Ignore;
                ReaderSettings.XmlResolver = null;
                using (XmlReader Reader = XmlReader.Create(Filename, ReaderSettings))
                {
                    // XmlReadMode.Auto uses whatever inline schema or data the file has; rows that
                    // break the typed set's constraints raise an exception and reach the catch
                    // block below.
                    dsModules.ReadXml(Reader, XmlReadMode.Auto);
                }

                // Every Guid reference column of each module row, including every AlarmProfile
                // column found above, is reset to Guid.Empty. Imported rows therefore carry no
                // links to groups, profiles, batteries or alarm profiles named in the file.
                foreach (DataSetExportMekm3Modules.ModulesRow row in dsModules.Modules.Rows)
                {
                    row.ParentScope = Guid.Empty;
                    row.ModulGroup = Guid.Empty;
                    row.DepartureControlList = Guid.Empty;
                    row.Profile = Guid.Empty;
                    row.CrashProfile = Guid.Empty;
                    row.KpiProfile = Guid.Empty;
                    row.FinanceProfile = Guid.Empty;
                    row.ShiftModel = Guid.Empty;
                    row.ModulClass = Guid.Empty;
                    row.Battery1 = Guid.Empty;
                    row.Battery2 = Guid.Empty;
                    row.Battery3 = Guid.Empty;
                    foreach (string ColumnName in AlarmProfileColumns)
                    {
                        row[ColumnName] = Guid.Empty;
                    }
                }
            }
            catch (Exception ex)
            {
                // Tries to add the first row error of the Modules table, or else of the state
                // table, to the message. The inner try ignores any failure while reading these
                // errors, so the error box is always shown.
                string Details = null;
                try
                {
                    if (dsModules.Modules.HasErrors)
                    {
                        Details = dsModules.Modules.GetErrors()[0].RowError;
                    }
                    else if (dsModules.DxModulesState.HasErrors)
                    {
                        Details = dsModules.DxModulesState.GetErrors()[0].RowError;
                    }
                }
                catch { }
                if (string.IsNullOrWhiteSpace(Details))
                {
                    frmErrorBox.ShowDialog(this, ErrorNums.FileNotFound, Text, ex);
                }
                else
                {
                    frmErrorBox.ShowDialog(this, ErrorNums.FileNotFound, Text, ex.Message + "\r\n\r\n" + Details, ex);
                }
                Abort = true;
                return false;
            }


            // Running on past this point requires at least one module row; with none, the form is
            // flagged to close as soon as it is shown.
            if (dsModules.Modules.Rows.Count == 0)
            {
                frmInfoBox.ShowDialog(Parent, Text, Translate("NoModules", "Diese Xml-Datei enthält keine Module!"), frmInfoBox.InfoIcons.Error);
                Abort = true;
                return false;
            }

            if (dsModules.DxModulesState.Rows.Count == 0)
            {
                frmInfoBox.ShowDialog(Parent, Text, Translate("NoIdentifiers", "Diese Xml-Datei enthält zwar Moduldaten,\njedoch keine Modulkennungen.\n\nDie importierten Module müssen anschließend mit\neiner Erstinitialisierung programmiert werden."));
            }
            return true;
        }




        /// <summary>
        /// Main constructor. The order matters: LoadXml must fill dsModules before LoadExtraFields
        /// reads DsysConfig and before LoadModulData binds the grid. When loading fails it returns
        /// early, leaving the buttons disabled and Abort set so Shown closes the form.
        /// </summary>
        public frmImportXml(ctrlMain Main, Mekm3Sql Database, string Filename, ImportTypes ImportType, Guid IntoGroupID, Guid IntoScopeID)
        {
            InitializeComponent();
            Translate();
            this.Main = Main;
            this.Database = Database;
            this.IntoGroupID = IntoGroupID;
            this.IntoScopeID = IntoScopeID;
            this.Filename = Filename;

            // Registered before the file is read, so the dropdowns are still released if loading
            // stops early.
            Disposed += frmImportXml_Disposed;

            if (!LoadXml(Main, Filename))
            {
                return;
            }
            initializing = true;
            // Always asks for module extra fields, whatever ImportType was passed. A true result
            // means the mapping page comes first, and the grid uses window colours so its rows do
            // not look selected while fields are being mapped.
            if (LoadExtraFields(ImportTypes.Modules))
            {
                btnPrev.Visible = true;
                pageExtraFields.Visible = true;
                pageSelect.Visible = false;
                pageImport.Visible = false;

                dgvXmlFile.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Window;
                dgvXmlFile.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            }
            else
            {
                // Without a mapping page the form opens straight on the selection page: Next is
                // hidden, Import is shown and the grid uses the normal highlight colours.
                btnPrev.Visible = false;
                pageExtraFields.Visible = false;
                pageSelect.Visible = true;
                pageImport.Visible = false;
                btnNext.Visible = false;
                btnImport.Visible = true;

                dgvXmlFile.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                dgvXmlFile.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            }

            LoadModulData();
            initializing = false;

            // The auto-sized width of the mapping page is frozen as both its minimum and maximum.
            // Auto-size is then switched off in favour of scrolling, with the last column sized to
            // the vertical scroll bar so a long list of fields can scroll without hiding the
            // dropdowns.
            tablePageExtraFields.ColumnStyles[tablePageExtraFields.ColumnCount - 1].Width = SystemInformation.VerticalScrollBarWidth;
            pageExtraFields.MinimumSize = new System.Drawing.Size(pageExtraFields.Width, 0);
            pageExtraFields.MaximumSize = new System.Drawing.Size(pageExtraFields.Width, 0);
            pageExtraFields.AutoSize = false;
            tablePageExtraFields.AutoSize = false;
            tablePageExtraFields.AutoScroll = true;

            pageExtraFields.Dock = DockStyle.Fill;
            pageSelect.Dock = DockStyle.Fill;
            pageImport.Dock = DockStyle.Fill;
            lblUncombindedFieldsWarning.Dock = DockStyle.Top;

            // All four buttons get the width of the widest one and the height of btnPrev, so the
            // button row keeps the same shape when Next and Import swap places.
            int MaxButtonWidth = btnPrev.Width;
            if (btnNext.Width > MaxButtonWidth)
            {
                MaxButtonWidth = btnNext.Width;
            }
            if (btnImport.Width > MaxButtonWidth)
            {
                MaxButtonWidth = btnImport.Width;
            }
            if (btnCancel.Width > MaxButtonWidth)
            {
                MaxButtonWidth = btnCancel.Width;
            }
            Size BtnSize = new System.Drawing.Size(MaxButtonWidth, btnPrev.Height);
            btnPrev.AutoSize = false;
            btnPrev.Size = BtnSize;
            btnNext.AutoSize = false;
            btnNext.Size = BtnSize;
            btnImport.AutoSize = false;
            btnImport.Size = BtnSize;
            btnCancel.AutoSize = false;
            btnCancel.Size = BtnSize;

            // Enabled only here, after loading succeeded; the designer leaves it disabled.
            btnNext.Enabled = true;

            Size = new Size(750, 550);
        }

        /// <summary>
        /// Disposes every dropdown created by LoadExtraFields, skipping null slots, and clears the
        /// array.
        /// </summary>
        private void frmImportXml_Disposed(object sender, EventArgs e)
        {
            if (cmbExtraFields != null)
            {
                for (int i = 0; i < cmbExtraFields.Length; i++)
                {
                    if (cmbExtraFields[i] != null)
                    {
                        cmbExtraFields[i].Dispose();
                    }
                }
                cmbExtraFields = null;
            }
        }

        #endregion

        /// <summary>
        /// Collects the XML-side choices, then builds one label, alert icon and dropdown row per
        /// named database extra field. Returns false when the file fills no extra field or the
        /// database has none; in that case no dropdowns are created.
        /// </summary>
        private bool LoadExtraFields(ImportTypes ImportType)
        {
            this.ImportType = ImportType;
            // Placeholder added first; its empty ID makes ExtraFiled.Compare sort it to index 0,
            // which the rest of the form treats as "not assigned".
            DestinationColumns.Add(new ExtraFiled("", "<<" + Translate("NotAssigned", "nicht zugeordnet") + ">>"));

            switch (ImportType)
            {
                default:
                case ImportTypes.Modules:
                    bool fond = false;

                    foreach (DataSetExportMekm3Modules.DsysConfigRow row in dsModules.DsysConfig.Rows)
                    {
                        int FieldIndex = -1;
                        // Only config rows with IDs "M0" to "M29" count. A field is offered only
                        // if it has a caption and at least one module row has a non-empty value in
                        // that column. For example, "M5" with caption "Colour" is added once, as
                        // soon as one module has an M5 value.
                        if (row.ID.StartsWith("M")
                            && row.ID.Length > 1
                            && int.TryParse(row.ID.Substring(1), out FieldIndex)
                            && FieldIndex >= 0
                            && FieldIndex < 30)
                        {
                            if (FieldIndex == 0)
                            {
                                fond = true;
                            }
                            if (row.ParamValue.Trim() != "")
                            {
                                foreach (DataSetExportMekm3Modules.ModulesRow dr in dsModules.Modules.Rows)
                                {
                                    if (dr[row.ID].ToString() != "")
                                    {
                                        DestinationColumns.Add(new ExtraFiled(row.ID, row.ParamValue));
                                        XmlExtraFieldCount++;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    // The file has M0 data but no config row for it, so the column is still
                    // offered under a generic caption.
                    if (!fond)
                    {
                        foreach (DataSetExportMekm3Modules.ModulesRow dr in dsModules.Modules.Rows)
                        {
                            if (dr.M0.ToString() != "")
                            {
                                DestinationColumns.Add(new ExtraFiled("M0", MekmTranslator.CommonTranslations.ExtraFieldExample));
                                XmlExtraFieldCount++;
                                break;
                            }
                        }
                    }
                    DestinationColumns.Sort(ExtraFiled.Compare);
                    break;
                case ImportTypes.Users:
                    break;
            }

            if (XmlExtraFieldCount == 0)
            {
                return false;
            }
            // Both the Modules and Users cases read a database count here; zero means there is
            // nothing to map to, and the user is told the extra fields will be skipped.
            int DatabaseExtraFieldCount = 0;
            switch (ImportType)
            {
                default:
                case ImportTypes.Modules:
                    DatabaseExtraFieldCount = MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.TotalFieldCount;
                    break;
                case ImportTypes.Users:
                    DatabaseExtraFieldCount = MekmDatabaseSettings.DatabaseSettins.UserExtraFields.TotalFieldCount;
                    break;
            }
            if (DatabaseExtraFieldCount == 0)
            {
                frmInfoBox.ShowDialog(Text, Translate("NoExtraFields", "Diese Datenbank enthält keine Stammdaten-Felder!") + "\n" + Translate("CannotImportExtraFields", "Die Stammdaten aus der Xml-Datei können daher nicht importiert werden."));
                return false;
            }
            cmbExtraFields = new ctrlDropDownAutoSize[DatabaseExtraFieldCount];

            // Row 0 of tableExtraFields holds the two header panels from the designer, so field
            // rows start at index 1, which is why the controls below are placed at k + 1.
            tableExtraFields.RowCount = cmbExtraFields.Length + 1;
            int k = 0;
            tableExtraFields.RowCount += MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.TotalFieldCount;
            ExtraFiled[] ColData = DestinationColumns.ToArray();

            // i is the database field index and k counts only fields with a name, so a database
            // with names at 0 and 2 gets dropdowns in slots 0 and 1 tagged 0 and 2.
            for (int i = 0; i < MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.FieldNames.Length; i++)
            {
                if (MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.FieldNames[i] != "")
                {

                    tableExtraFields.RowStyles.Add(new RowStyle(SizeType.AutoSize));

                    Label lblExtra = new Label();
                    tableExtraFields.Controls.Add(lblExtra, 0, k + 1);
                    lblExtra.Anchor = AnchorStyles.Left;
                    lblExtra.AutoSize = true;
                    lblExtra.Margin = new Padding(2, 0, 2, 0);
                    lblExtra.Name = "M" + i.ToString();
                    lblExtra.Text = MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.FieldNames[i] + ":";

                    // Alert icon in column 1; it stays visible while the dropdown in the same row
                    // points at the placeholder.
                    PictureBox picExtra = new PictureBox();
                    tableExtraFields.Controls.Add(picExtra, 1, k + 1);
                    picExtra.Anchor = AnchorStyles.Right;
                    picExtra.Image = global::MEKM3.Properties.Resources.Alert33;
                    picExtra.Margin = new Padding(0, 0, 0, 0);
                    picExtra.Name = "pic" + i.ToString();
                    picExtra.Size = new Size(16, 16);
                    picExtra.SizeMode = PictureBoxSizeMode.AutoSize;
                    picExtra.TabStop = false;

                    cmbExtraFields[k] = new ctrlDropDownAutoSize();
                    tableExtraFields.Controls.Add(cmbExtraFields[k], 2, k + 1);
                    cmbExtraFields[k].Dock = DockStyle.Fill;
                    cmbExtraFields[k].MaxDropDownItems = 12;
                    cmbExtraFields[k].DropDownStyle = ComboBoxStyle.DropDownList;
                    cmbExtraFields[k].Margin = new Padding(2);
                    // Tag keeps the database field index, because k skips unnamed fields and
                    // cannot stand in for it.
                    cmbExtraFields[k].Tag = i;
                    cmbExtraFields[k].ItemsAdd(ColData);
                    // Set before the handler is attached, so this first selection raises no event
                    // and the alert icon stays visible.
                    cmbExtraFields[k].SelectedIndex = 0;
                    cmbExtraFields[k].SelectedIndexChanged += new EventHandler(cmbExtraFields_SelectedIndexChanged);
                    // Preselects the XML field whose caption equals the database field name. This
                    // fires the handler, which hides the alert icon; initializing is set, so the
                    // warning is not recomputed here.
                    try
                    {
                        foreach (ExtraFiled field in cmbExtraFields[k].Items)
                        {
                            if (field.Name == MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.FieldNames[i])
                            {
                                cmbExtraFields[k].SelectedItem = field;
                                break;
                            }
                        }
                    }
                    catch { }
                    k++;
                }
            }
            // Computed once here for the preselected state.
            TestIfAllXmlFieldsAreCombined();

            return true;
        }

        /// <summary>
        /// The grid column is named after its data property; an empty header hides the column.
        /// </summary>
        DataGridViewTextBoxColumn AddColumn(string ColumnName, string DataPropertyName)
        {
            DataGridViewTextBoxColumn Col = new DataGridViewTextBoxColumn();
            Col.Name = DataPropertyName;
            Col.HeaderText = ColumnName;
            Col.Visible = (ColumnName != "");
            Col.DataPropertyName = DataPropertyName;
            dgvXmlFile.Columns.Add(Col);
            return Col;
        }

        /// <summary>
        /// With AutoGenerateColumns off, only the columns added here appear: name, a hidden
        /// ModulID, two description columns, one per offered extra field from index 1 on (index 0
        /// is the placeholder), and a filler column.
        /// </summary>
        private void LoadModulData()
        {
            dgvXmlFile.AutoGenerateColumns = false;
            AddColumn(MekmTranslator.CommonTranslations.Name, "Name").AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            colModulID = AddColumn("", "ModulID");
            AddColumn(MekmTranslator.CommonTranslations.Description + " 1", "Type");
            AddColumn(MekmTranslator.CommonTranslations.Description + " 2", "Description");
            for (int i = 1; i < DestinationColumns.Count; i++)
            {
                AddColumn(MekmTranslator.CommonTranslations.ExtraField + "\n" + DestinationColumns[i].Name, DestinationColumns[i].ID);
            }
            // The filler column is hidden by AddColumn because its header is empty, so it is made
            // visible again to take up the remaining width.
            DataGridViewTextBoxColumn ColE = AddColumn("", "");
            ColE.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            ColE.Visible = true;

            dgvXmlFile.DataSource = dsModules.Modules;
        }

        /// <summary>
        /// Shows the row's alert icon when the dropdown is on the placeholder (index 0) or has no
        /// selection (-1), and hides it otherwise. The icon is found by cell position: column 1 of
        /// the dropdown's row.
        /// </summary>
        private void cmbExtraFields_SelectedIndexChanged(object sender, EventArgs e)
        {
            ctrlDropDownAutoSize cmbBox = sender as ctrlDropDownAutoSize;

            int Row = tableExtraFields.GetRow(cmbBox);
            if (Row >= 0)
            {
                PictureBox pic = tableExtraFields.GetControlFromPosition(1, Row) as PictureBox;
                if (pic != null)
                {
                    pic.Visible = (cmbBox.SelectedIndex <= 0);
                }
            }

            if (!initializing)
            {
                TestIfAllXmlFieldsAreCombined();
            }
        }

        /// <summary>
        /// Counts the distinct XML fields chosen in all dropdowns, ignoring the placeholder and
        /// duplicates, and shows the warning panel when fewer than XmlExtraFieldCount are used.
        /// Example: with 3 XML fields, choices 1, 1 and 2 give 2 distinct, so the warning appears.
        /// It needs cmbExtraFields to exist, which holds whenever LoadExtraFields returned true.
        /// </summary>
        private void TestIfAllXmlFieldsAreCombined()
        {
            List<int> Imported = new List<int>();

            foreach (ctrlDropDownAutoSize cmb in cmbExtraFields)
            {
                if (cmb != null && cmb.SelectedIndex > 0 && !Imported.Contains(cmb.SelectedIndex))
                {
                    Imported.Add(cmb.SelectedIndex);
                }
            }
            panelUncombinedFields.Visible = (Imported.Count < XmlExtraFieldCount);

        }

        /// <summary>
        /// Only acts on the mapping page: it moves to the selection page, swaps Next for Import,
        /// restores the highlight colours and selects every row as the default.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (pageExtraFields.Visible)
            {
                pageExtraFields.Visible = false;
                pageSelect.Visible = true;
                btnPrev.Enabled = true;
                btnNext.Visible = false;
                btnImport.Visible = true;

                dgvXmlFile.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                dgvXmlFile.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;

                dgvXmlFile.SelectAll();
            }
        }

        /// <summary>
        /// Reverse of btnNext_Click: it goes back to the mapping page and turns the highlight
        /// colours off again, but keeps the row selection.
        /// </summary>
        private void btnPrev_Click(object sender, EventArgs e)
        {
            if (pageSelect.Visible)
            {
                pageSelect.Visible = false;
                pageExtraFields.Visible = true;
                btnPrev.Enabled = false;
                btnImport.Visible = false;
                btnNext.Visible = true;

                dgvXmlFile.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Window;
                dgvXmlFile.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            }
        }

        /// <summary>
        /// Every time the grid becomes visible, all rows are selected again.
        /// </summary>
        private void dgvXmlFile_VisibleChanged(object sender, EventArgs e)
        {
            if (dgvXmlFile.Visible)
            {
                dgvXmlFile.SelectAll();
            }
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            dgvXmlFile.SelectAll();
        }

        /// <summary>
        /// Before the import page is visible, Cancel closes the dialog with a Cancel result. Once
        /// the import has started, it only sets Abort and leaves the form open.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (!pageImport.Visible)   //Set Dialog Result only before import
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
            else
            {
                Abort = true;
            }
        }

        /// <summary>
        /// Any close, including the Cancel button, sets Abort.
        /// </summary>
        private void frmImportCsv_FormClosing(object sender, FormClosingEventArgs e)
        {
            Abort = true;
        }

        /// <summary>
        /// Gives zero width to every layout column except the last, which holds pageImport. This
        /// hides the grid and the other pages, then starts the import with the number of selected
        /// rows as the progress range.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < tableLayoutMain.ColumnStyles.Count - 1; i++)
            {
                tableLayoutMain.ColumnStyles[i].SizeType = SizeType.Absolute;
                tableLayoutMain.ColumnStyles[i].Width = 0;
            }
            dgvXmlFile.Visible = false;
            pageExtraFields.Visible = false;
            pageSelect.Visible = false;
            pageImport.Visible = true;
            btnPrev.Enabled = false;
            btnImport.Enabled = false;

            progressBar1.Maximum = dgvXmlFile.SelectedRows.Count;
            // Both controls are repainted at once so the new page appears before ImportModules
            // runs on this thread.
            progressBar1.Refresh();
            lblImportRunning.Refresh();
            ImportModules(IntoGroupID, IntoScopeID);
        }

        /// <summary>
        /// Closes at once when the constructor already failed, because Close cannot be used while
        /// the constructor is still running.
        /// </summary>
        private void frmImportXml_Shown(object sender, EventArgs e)
        {
            if (Abort)
            {
                Close();
            }
        }

        /// <summary>
        /// Keeps the count label in step with the grid selection; Import is enabled only while at
        /// least one row is selected.
        /// </summary>
        private void dgvXmlFile_SelectionChanged(object sender, EventArgs e)
        {
            lblSelectedCount.Text = string.Format(Translate("SelectedCount", "{0} Datensätze"), dgvXmlFile.SelectedRows.Count);
            btnImport.Enabled = (dgvXmlFile.SelectedRows.Count > 0);
        }
    }
}
