/*
 * Edits the fields of one or more selected modules in a three-column table: label, warning icon
 * and value control. The values are seven built-in database combos, a second description text box,
 * and extra fields whose name, page, row, value list, required flag and uniqueness mode come from
 * MekmDatabaseSettings. Init must run first. It builds the extra rows, reads visibility and row
 * numbers from DsysConfig, and reorders all rows by their configured number. RefreshData then
 * copies SelectedModulRows into the controls while Updating keeps the change handlers quiet. The
 * handlers write edits back after SecurityCheck and call SetChanged, or restore the stored value
 * when the check fails.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MEKM3.Properties;
using MEKM3;
using MekmTranslator;
using ValsaRa;
using IxleRia;
using IxleRia.SolreLin;
using System;

namespace MEKM3
{
    public partial class ctrlModulFields : InitTransModul
    {
        /// <summary>
        /// One table row that Init places: the label in column 0, an optional warning picture in
        /// column 1 and an optional value control in column 2. Rows are ordered by a configured row
        /// number.
        /// </summary>
        private class RowContent : IComparable
        {
            /// <summary>
            /// Sort key; smaller numbers end up higher in the table. Built-in fields without a
            /// configured row get negative defaults, so they sort before extra fields numbered from
            /// zero up.
            /// </summary>
            int num;
            /// <summary>
            /// ctrl is null for group caption rows. pic is set only for extra field rows.
            /// </summary>
            public Control lbl, pic, ctrl;
            public RowContent(int num, Control lbl, Control ctrl) : this(num, lbl, null, ctrl)
            {
            }
            public RowContent(int num, Control lbl, Control pic, Control ctrl)
            {
                this.num = num;
                this.lbl = lbl;
                this.pic = pic;
                this.ctrl = ctrl;
            }
            /// <summary>
            /// Compares only the row numbers. List.Sort is not stable, so rows with equal numbers
            /// may come out in either order. The cast throws if obj is not a RowContent.
            /// </summary>
            public int CompareTo(object obj)
            {
                return num.CompareTo(((RowContent)obj).num);
            }
        }
        /// <summary>
        /// Whether each built-in field is shown on this control's page, decided in Init.
        /// RefreshData and the panel2 check only touch fields whose flag is true.
        /// </summary>
        private bool ViewManufacturer = true;
        private bool ViewModel = true;
        private bool ViewLiftPole = true;
        private bool ViewForkRake = true;
        private bool ViewAccessoryEquipment = true;
        private bool ViewTireFront = true;
        private bool ViewTireRear = true;
        private bool ViewDescription2 = true;

        /// <summary>
        /// True while code itself writes into the controls, so the change and edit-end handlers
        /// return at once instead of storing those values back into SelectedModulRows. Every place
        /// that sets it resets it in a finally block, so an exception cannot leave the handlers
        /// switched off.
        /// </summary>
        private bool Updating = false;

        /// <summary>
        /// FontRegular is the control's own font. FontBoldItalic marks values that differ between
        /// the selected modules, and FontBold marks the labels of required extra fields.
        /// </summary>
        private Font FontRegular;
        private Font FontBoldItalic;
        private Font FontBold;

        /// <summary>
        /// Parallel arrays with one slot per extra field on this page, filled in the same order by
        /// Init. Values[i] and IdWarningPics[i] therefore always belong to the same row.
        /// </summary>
        private RwPictureBoxBlink[] IdWarningPics;
        private Control[] Values;

        /// <summary>
        /// One placeholder item per entry of FieldNames, indexed like FieldNames rather than like
        /// Values. Fixed-list combos add it to show a differing value or a value that is not in
        /// their list.
        /// </summary>
        private IxleRia.RwImageCombos.RwImageComboItem[] extraItems;

        public ctrlModulFields()
        {
            // Controls are created here only for pre-translation or in the designer; otherwise
            // Init calls InitializeComponent.
            if ((MekmLanguages.PreTranslateAll) || (IsDesignMode))
            {
                InitializeComponent();
                if (MekmLanguages.PreTranslateAll) { Translate(); }
            }
        }
        /// <summary>
        /// Registers the translation keys with their German defaults, which RefreshData and
        /// txt_EditEnd later look up by key.
        /// </summary>
        protected override void PreTranslate()
        {
            Translate("SettingsForXModules", "Einstellungen über {0} Module");
            Translate("SettingsOfModul", "Einstellungen von Modul {0}");
            Translate("SecurityCheck", "Soll die Eigenschaft '{0}'\nfür {1} Module verändert werden?");
            Translate("NotUnique", "Der eingegebene Wert existiert bereits!");
        }

        /// <summary>
        /// Page this control shows. Init compares it with each field's configured page, so it must
        /// be set before Init runs.
        /// </summary>
        private int page;
        public int Page { get { return page; } set { page = value; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public int LabelWidth
        {
            get 
            {
                // Before InitializeComponent has created the table there is no width to report.
                if (tableFields == null) { return 0; }

                // Subtracts the label margins of 3 on each side from the width of the autosized
                // label column.
                return this.tableFields.GetColumnWidths()[0] - 6; 
            }
            set 
            {
                if (tableFields != null)
                {
                    // Sets a minimum width on the first column-0 control that spans a single
                    // column, which forces the autosized label column to at least that width.
                    // Full-width rows such as the separator panel and the group captions span
                    // three columns and are skipped. Does nothing before the table exists.
                    for (int rowIndex = 0; rowIndex < tableFields.RowCount; rowIndex++)
                    {
                        Control c = tableFields.GetControlFromPosition(0, rowIndex);
                        if (c != null && tableFields.GetColumnSpan(c) == 1)
                        {
                            c.MinimumSize = new Size(value, 0);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the table for this page. Steps in order: create the designer controls, decide
        /// which built-ins show, append one row per extra field, append the group captions, then
        /// sort every collected row and assign table rows and tab order. base.Init is called only
        /// after the table is complete.
        /// </summary>
        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            InitializeComponent();

            // Translation runs right after the controls exist, before label texts are overwritten
            // from CommonTranslations below.
            Translate(true);

            // The derived fonts are kept for the whole lifetime of the control and reused by
            // RefreshData and the edit handlers.
            this.FontRegular = this.Font;
            FontBoldItalic = new Font(FontRegular, FontStyle.Bold | FontStyle.Italic);
            FontBold = new Font(this.Font, FontStyle.Bold);

            List<RowContent> rowList = new List<RowContent>();

            // In light mode only Description2 stays visible among the built-ins. Its row is not
            // added to rowList, so the sort loop below does not move it.
            if (GlobalVersion.LightMode)
            {
                lblManufacturer.Visible = false;
                lblModel.Visible = false;
                lblLiftPole.Visible = false;
                lblForkRake.Visible = false;
                lblAccessoryEquipment.Visible = false;
                lblTireFront.Visible = false;
                lblTireRear.Visible = false;

                icmbManufacturer.Visible = false;
                icmbModel.Visible = false;
                icmbLiftPole.Visible = false;
                icmbForkRake.Visible = false;
                icmbAccessoryEquipment.Visible = false;
                icmbTireFront.Visible = false;
                icmbTireRear.Visible = false;

                ViewManufacturer = false;
                ViewModel = false;
                ViewLiftPole = false;
                ViewForkRake = false;
                ViewAccessoryEquipment = false;
                ViewTireFront = false;
                ViewTireRear = false;
                ViewDescription2 = true;
            }
            else
            {
                // Built-in labels take their texts from CommonTranslations plus a colon, replacing
                // the designer texts.
                lblManufacturer.Text = CommonTranslations.Manufacturer + ":";
                lblModel.Text = CommonTranslations.Model + ":";
                lblLiftPole.Text = CommonTranslations.LiftPole + ":";
                lblForkRake.Text = CommonTranslations.ForkRake + ":";
                lblAccessoryEquipment.Text = CommonTranslations.Accessory + ":";
                lblTireFront.Text = CommonTranslations.TireFront + ":";
                lblTireRear.Text = CommonTranslations.TireRear + ":";

                // Each built-in shows only if its check parameter is true (default true) and its
                // page parameter equals Page (default 1). With no configuration, every built-in
                // shows on page 1 and none on other pages.
                ViewManufacturer = Database.DsysConfig.GetParamValueBool("chkViewModulManufacturer", true) && Database.DsysConfig.GetParamValueInt("chkViewModulManufacturerPage", 1) == Page;
                ViewModel = Database.DsysConfig.GetParamValueBool("chkViewModulModel", true) && Database.DsysConfig.GetParamValueInt("chkViewModulModelPage", 1) == Page;
                ViewLiftPole = Database.DsysConfig.GetParamValueBool("chkViewModulLiftPole", true) && Database.DsysConfig.GetParamValueInt("chkViewModulLiftPolePage", 1) == Page;
                ViewForkRake = Database.DsysConfig.GetParamValueBool("chkViewModulForkRake", true) && Database.DsysConfig.GetParamValueInt("chkViewModulForkRakePage", 1) == Page;
                ViewAccessoryEquipment = Database.DsysConfig.GetParamValueBool("chkViewModulAccessoryEquipment", true) && Database.DsysConfig.GetParamValueInt("chkViewModulAccessoryEquipmentPage", 1) == Page;
                ViewTireFront = Database.DsysConfig.GetParamValueBool("chkViewModulTireFront", true) && Database.DsysConfig.GetParamValueInt("chkViewModulTireFrontPage", 1) == Page;
                ViewTireRear = Database.DsysConfig.GetParamValueBool("chkViewModulTireRear", true) && Database.DsysConfig.GetParamValueInt("chkViewModulTireRearPage", 1) == Page;
                ViewDescription2 = Database.DsysConfig.GetParamValueBool("chkViewModulDescription2", true) && Database.DsysConfig.GetParamValueInt("chkViewModulDescription2Page", 1) == Page;

                // The combos load their suggestions through the dataset's connection with the
                // SqlSelect queries below. Each query lists the distinct values of one Modules
                // column over rows not marked deleted.
                icmbManufacturer.Connection = ((Mekm3DataSet)Database).Connection;
                icmbModel.Connection = ((Mekm3DataSet)Database).Connection;
                icmbLiftPole.Connection = ((Mekm3DataSet)Database).Connection;
                icmbForkRake.Connection = ((Mekm3DataSet)Database).Connection;
                icmbAccessoryEquipment.Connection = ((Mekm3DataSet)Database).Connection;
                icmbTireFront.Connection = ((Mekm3DataSet)Database).Connection;
                icmbTireRear.Connection = ((Mekm3DataSet)Database).Connection;

                icmbManufacturer.SqlSelect = "SELECT Manufacturer FROM Modules WHERE (Deleted = 'false') GROUP BY Manufacturer ORDER BY Manufacturer";
                icmbModel.SqlSelect = "SELECT Model FROM Modules WHERE (Deleted = 'false') GROUP BY Model ORDER BY Model";
                icmbLiftPole.SqlSelect = "SELECT LiftPole FROM Modules WHERE (Deleted = 'false') GROUP BY LiftPole ORDER BY LiftPole";
                icmbForkRake.SqlSelect = "SELECT ForkRake FROM Modules WHERE (Deleted = 'false') GROUP BY ForkRake ORDER BY ForkRake";
                icmbAccessoryEquipment.SqlSelect = "SELECT AccessoryEquipment FROM Modules WHERE (Deleted = 'false') GROUP BY AccessoryEquipment ORDER BY AccessoryEquipment";
                icmbTireFront.SqlSelect = "SELECT TireFront FROM Modules WHERE (Deleted = 'false') GROUP BY TireFront ORDER BY TireFront";
                icmbTireRear.SqlSelect = "SELECT TireRear FROM Modules WHERE (Deleted = 'false') GROUP BY TireRear ORDER BY TireRear";

                // Label and combo share one visibility flag, so a field is either fully shown or
                // fully hidden.
                lblManufacturer.Visible = icmbManufacturer.Visible = ViewManufacturer;
                lblModel.Visible = icmbModel.Visible = ViewModel;
                lblLiftPole.Visible = icmbLiftPole.Visible = ViewLiftPole;
                lblForkRake.Visible = icmbForkRake.Visible = ViewForkRake;
                lblAccessoryEquipment.Visible = icmbAccessoryEquipment.Visible = ViewAccessoryEquipment;
                lblTireFront.Visible = icmbTireFront.Visible = ViewTireFront;
                lblTireRear.Visible = icmbTireRear.Visible = ViewTireRear;
                lblDescription2.Visible = txtDescription2.Visible = ViewDescription2;

                // Default row numbers for built-ins without a configured row. Each visible field
                // takes the next value, so with no configuration Manufacturer gets -100, Model -99
                // and so on. This keeps the designer order and sorts them ahead of extra fields
                // numbered from 0. The counter also advances when a row parameter exists, since
                // the default argument is evaluated anyway.
                int hiddenCount = -100;

                if (ViewManufacturer) { rowList.Add(new RowContent(Database.DsysConfig.GetParamValueInt("chkViewModulManufacturerRow", hiddenCount++), lblManufacturer, icmbManufacturer)); }
                if (ViewModel) { rowList.Add(new RowContent(Database.DsysConfig.GetParamValueInt("chkViewModulModelRow", hiddenCount++), lblModel, icmbModel)); }
                if (ViewLiftPole) { rowList.Add(new RowContent(Database.DsysConfig.GetParamValueInt("chkViewModulLiftPoleRow", hiddenCount++), lblLiftPole, icmbLiftPole)); }
                if (ViewForkRake) { rowList.Add(new RowContent(Database.DsysConfig.GetParamValueInt("chkViewModulForkRakeRow", hiddenCount++), lblForkRake, icmbForkRake)); }
                if (ViewAccessoryEquipment) { rowList.Add(new RowContent(Database.DsysConfig.GetParamValueInt("chkViewModulAccessoryEquipmentRow", hiddenCount++), lblAccessoryEquipment, icmbAccessoryEquipment)); }
                if (ViewTireFront) { rowList.Add(new RowContent(Database.DsysConfig.GetParamValueInt("chkViewModulTireFrontRow", hiddenCount++), lblTireFront, icmbTireFront)); }
                if (ViewTireRear) { rowList.Add(new RowContent(Database.DsysConfig.GetParamValueInt("chkViewModulTireRearRow", hiddenCount++), lblTireRear, icmbTireRear)); }
                if (ViewDescription2) { rowList.Add(new RowContent(Database.DsysConfig.GetParamValueInt("chkViewModulDescription2Row", hiddenCount++), lblDescription2, txtDescription2)); }

                // Raises the designer limit of 50 characters to 500, the same limit the extra
                // field editors use.
                icmbManufacturer.MaxLength = 500;
                icmbModel.MaxLength = 500;
                icmbLiftPole.MaxLength = 500;
                icmbForkRake.MaxLength = 500;
                icmbAccessoryEquipment.MaxLength = 500;
                icmbTireFront.MaxLength = 500;
                icmbTireRear.MaxLength = 500;
                txtDescription2.MaxLength = 500;

                mnuCopyFrom.Image = NorbeVex.ToolIcons.CopySettings.ToBitmap();

                // Adds one copy-source entry per non-blank extra field name. nameCounter also
                // counts blank names, so each item's Tag equals the field's index in FieldNames,
                // which item_Click passes to row.M.
                int nameCounter = 0;
                foreach (string fieldName in MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.FieldNames)
                {
                    if (fieldName.Trim() != "")
                    {
                        ToolStripItem item = mnuCopyFrom.DropDownItems.Add(fieldName.Trim());
                        item.Tag = nameCounter;
                        item.Click += item_Click;
                    }
                    nameCounter++;
                }
            }

            // The settings header box shows on pages above 0. Page 0 can show the thin panel2
            // separator instead.
            groupBox1.Visible = Page > 0;

            // Both arrays are sized by the configured field count of this page. picCounter below
            // fills them as matching fields are found.
            Values = new Control[MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.PageFieldCount[Page]];
            IdWarningPics = new RwPictureBoxBlink[MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.PageFieldCount[Page]];

            // Created for all field names, not only those on this page, because combos index it by
            // the field's overall index kept in their Tag.
            extraItems = new IxleRia.RwImageCombos.RwImageComboItem[MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.FieldNames.Length];
            for (int nameCounter = 0; nameCounter < MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.FieldNames.Length; nameCounter++)
            {
                extraItems[nameCounter] = new IxleRia.RwImageCombos.RwImageComboItem();
                extraItems[nameCounter].Font = FontBoldItalic;
            }

            // rowCount starts at the last designer row, 9, and is raised before each add. The
            // first extra row therefore goes into table row 10 until the sort loop moves it.
            int picCounter = 0;
            int rowCount = tableFields.RowCount - 1;
            int tabIndex = 0;

            for (int nameCounter = 0; nameCounter < MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.FieldNames.Length; nameCounter++)
            {
                string fieldName = MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.FieldNames[nameCounter];

                // Only named fields configured for this page get a row.
                if ((fieldName != "") && (MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.ShowOnPage[nameCounter] == Page))
                {
                    rowCount++;
                    tableFields.RowCount++;
                    tableFields.RowStyles.Add(new RowStyle());

                    Label lbl = new Label();
                    lbl.AutoSize = true;
                    lbl.Name = "lbl" + nameCounter.ToString();
                    // Required fields get a bold label.
                    lbl.Font = MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.Required[nameCounter] ? FontBold : this.Font;
                    lbl.TabIndex = tabIndex++;
                    lbl.Text = fieldName + ":";
                    lbl.TextAlign = ContentAlignment.MiddleLeft;
                    lbl.Dock = DockStyle.Fill;
                    tableFields.Controls.Add(lbl, 0, rowCount);

                    // Hidden warning icon in the 16-pixel middle column. RefreshData shows it with
                    // Alert33 for a duplicate value or RedArrow16 for an empty required value.
                    RwPictureBoxBlink picBlink = new RwPictureBoxBlink();
                    picBlink.Anchor = AnchorStyles.Left;
                    picBlink.Size = new Size(16, 16);
                    picBlink.Name = "pic" + nameCounter.ToString();
                    picBlink.SizeMode = PictureBoxSizeMode.AutoSize;
                    picBlink.ImageOn = MEKM3.Properties.Resources.Alert33;
                    picBlink.Visible = false;
                    picBlink.Margin = new Padding(0);
                    tableFields.Controls.Add(picBlink, 1, rowCount);

                    // The icon and the value control are stored at the same picCounter index.
                    IdWarningPics[picCounter] = picBlink;

                    // FieldValues chooses the editor. An empty string gives a free text box. Text
                    // starting with "+" and a line break gives a database combo, with the
                    // remaining lines as default elements. Any other text gives a fixed drop-down
                    // list with one item per line.
                    string values = MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.FieldValues[nameCounter];

                    if (values == "")
                    {
                        RwDifferentTextBox txt = new RwDifferentTextBox();
                        txt.Dock = DockStyle.Fill;
                        txt.MaxLength = 500;
                        txt.Name = "txt" + nameCounter.ToString();
                        txt.TabIndex = tabIndex++;
                        // Tag holds the index in FieldNames, which the handlers use to reach
                        // SelectedModulRows.M and the field settings.
                        txt.Tag = nameCounter;
                        txt.EditEnd += txt_EditEnd;
                        tableFields.Controls.Add(txt, 2, rowCount);

                        Values[picCounter] = txt;
                    }
                    else if (values.StartsWith("+\n") || values.StartsWith("+\r\n"))
                    {
                        ctrlDatabaseComboText dcmb = new ctrlDatabaseComboText();
                        // Strips the "+" line, accepting either line-break style; a following
                        // empty line then turns on AllowSelectNothing. Example: "+\n\nA\nB"
                        // becomes "\nA\nB", then AllowSelectNothing is true and DefaultElements is
                        // "A\nB".
                        if (values.StartsWith("+\n"))
                        {
                            values = values.Substring(2);
                        }
                        else
                        {
                            values = values.Substring(3);
                        }
                        bool AllowSelectNothing = false;
                        if (values.StartsWith("\n"))
                        {
                            AllowSelectNothing = true;
                            values = values.Substring(1);
                        }
                        if (values.StartsWith("\r\n"))
                        {
                            AllowSelectNothing = true;
                            values = values.Substring(2);
                        }
                        dcmb.AllowSelectNothing = AllowSelectNothing;
                        dcmb.DefaultElements = values;
                        dcmb.Connection = ((Mekm3DataSet)Database).Connection;
                        // Lists the distinct values of the extra field's column, named "M" plus
                        // the index. For index 3 the query selects, groups and orders by M3.
                        dcmb.SqlSelect = String.Format("SELECT {0} FROM Modules WHERE (Deleted = 'false') GROUP BY {0} ORDER BY {0}", "M" + nameCounter.ToString());
                        dcmb.MaxLength = 500;
                        dcmb.Name = "dcmb" + nameCounter.ToString();
                        dcmb.TabIndex = tabIndex++;
                        dcmb.Tag = nameCounter;
                        dcmb.Dock = DockStyle.Fill;
                        dcmb.SelectedIndexChanged += dcmb_SelectedIndexChanged;
                        tableFields.Controls.Add(dcmb, 2, rowCount);

                        Values[picCounter] = dcmb;
                    }
                    else
                    {
                        // A DropDownList combo only lets the user pick existing items, never type
                        // free text.
                        IxleRia.RwImageCombos.RwImageCombo cmb = new IxleRia.RwImageCombos.RwImageCombo();
                        cmb.Dock = DockStyle.Fill;
                        cmb.DropDownStyle = ComboBoxStyle.DropDownList;
                        cmb.DropDownHeight = 400;
                        cmb.MaxDropDownItems = 20;
                        cmb.FormattingEnabled = true;
                        cmb.Name = "cmb" + nameCounter.ToString();
                        // Line endings are unified first, so "A\r\nB" becomes the items "A" and
                        // "B". An empty line between entries becomes an empty item.
                        foreach (string s in values.Replace("\r\n", "\n").Split('\n'))
                        {
                            cmb.Items.Add(s);
                        }
                        cmb.TabIndex = tabIndex++;
                        cmb.Tag = nameCounter;
                        cmb.SelectedIndexChanged += cmb_SelectedIndexChanged;
                        tableFields.Controls.Add(cmb, 2, rowCount);

                        Values[picCounter] = cmb;
                    }

                    // Extra field rows sort by their configured ShowOnRowNum.
                    rowList.Add(new RowContent(MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.ShowOnRowNum[nameCounter], lbl, picBlink, Values[picCounter]));

                    picCounter++;
                }
            }

            #region Gruppen

            string groupDefinitions;

            // Group captions for this page come from the parameter "MXGroups" plus the page
            // number. Entries are separated by line breaks or "|", and each must split by tab or
            // ";" into exactly two parts: row number and caption. Example: "5;Group A|12;Group B"
            // adds two captions sorted at rows 5 and 12. An entry with one or three parts is
            // ignored.
            groupDefinitions = Database.DsysConfig.GetParamValueString("MXGroups" + Page.ToString(), "");

            if (!String.IsNullOrWhiteSpace(groupDefinitions))
            {
                foreach (string groupEntry in groupDefinitions.Split('\n', '|'))
                {
                    string entryText = groupEntry;
                    string[] values = entryText.Split('\t', ';');
                    if (values.Length == 2)
                    {
                        rowCount++;
                        tableFields.RowCount++;
                        tableFields.RowStyles.Add(new RowStyle());

                        // Captions span all three columns, with a larger top margin and a border
                        // to set the group apart.
                        Label lbl = new Label();
                        lbl.AutoSize = true;
                        lbl.Margin = new Padding(3, 18, 3, 3);
                        lbl.Padding = new Padding(1);
                        lbl.BackColor = Color.WhiteSmoke;
                        lbl.ForeColor = Color.Black;
                        lbl.BorderStyle = BorderStyle.FixedSingle;
                        lbl.Name = "xlbl";
                        lbl.TabIndex = tabIndex++;
                        lbl.Text = values[1].Trim();
                        lbl.TextAlign = ContentAlignment.MiddleLeft;
                        lbl.Dock = DockStyle.Fill;
                        tableFields.Controls.Add(lbl, 0, rowCount);
                        tableFields.SetColumnSpan(lbl, 3);

                        int rowNum = 0;
                        // A row number that does not parse leaves rowNum at 0.
                        int.TryParse(values[0], out rowNum);
                        rowList.Add(new RowContent(rowNum, lbl, null));
                    }
                }
            }
            #endregion

            // The separator shows only on page 0, and only when at least one built-in or extra
            // field is visible there.
            panel2.Visible = (Page == 0) && (ViewManufacturer || ViewModel || ViewLiftPole || ViewForkRake || ViewAccessoryEquipment || ViewTireFront || ViewTireRear || ViewDescription2 || picCounter > 0);
            if (ViewManufacturer || ViewModel || ViewLiftPole || ViewForkRake || ViewAccessoryEquipment || ViewTireFront || ViewTireRear || ViewDescription2 || picCounter > 0)
            {
                // Table rows 0 and 1 hold the separator and the settings box, so sorted rows start
                // at row 2. Tab order follows the sorted order, label first and then its value
                // control.
                tabIndex = 0;
                rowCount = 2;

                // Row numbers may be negative, repeated or far apart. Only their order matters,
                // since rows are packed one after another from row 2.
                rowList.Sort();
                for (int i = 0; i < rowList.Count; i++)
                {
                    rowList[i].lbl.TabIndex = tabIndex++;
                    tableFields.SetRow(rowList[i].lbl, rowCount);
                    if (rowList[i].pic != null)
                    {
                        tableFields.SetRow(rowList[i].pic, rowCount);
                    }
                    if (rowList[i].ctrl != null)
                    {
                        rowList[i].ctrl.TabIndex = tabIndex++;
                        tableFields.SetRow(rowList[i].ctrl, rowCount);
                    }
                    rowCount++;
                }
            }

            base.Init(Database, softwareUser);

            // Layout was suspended while rows were added and moved; it is resumed only once, at
            // the end.
            ResumeAllLayout();
        }
        /// <summary>
        /// Set by RefreshData: true when a required extra field is empty in any selected module.
        /// </summary>
        private bool anyMandatoryFieldVisible;
        public bool AnyMandatoryFieldVisible { get { return anyMandatoryFieldVisible; } }

        /// <summary>
        /// Set by RefreshData: true when a unique text field holds a value another module already
        /// uses.
        /// </summary>
        private bool anyIdFieldDoubleVisible;
        public bool AnyIdFieldDoubleVisible { get { return anyIdFieldDoubleVisible; } }

        /// <summary>
        /// Raised by RefreshData only when either of the two flags above changes.
        /// </summary>
        public event EventHandler InvalidFieldsVisibleChanged;

        public override void RefreshData(SoftwareUser softwareUser, Boolean ForceReload)
        {
          // Skipped while values are being written or while the control is not activated.
          if (Updating) { return; }
          if (!Activated) { return; }

          // Header text: a single module with a selected node shows the node text, an empty
          // selection shows the generic settings text, and otherwise the number of selected
          // modules is shown.
          if (SelectedModulRow != null && SelNode!=null)
          {
            lblSettings.Text = String.Format(Translate("SettingsOfModul", "Einstellungen von Modul {0}"), SelNode.Text.Trim()) + ":";
          }
          else if (SelectedModulRows.Count == 0)
          {
            lblSettings.Text = CommonTranslations.Settings + ":";
          }
          else
          {
            lblSettings.Text = String.Format(Translate("SettingsForXModules", "Einstellungen über {0} Module"), SelectedModulRows.Count) + ":";
          }

          RefreshData();
        }
        /// <summary>
        /// Copies SelectedModulRows into every control and recomputes the warning icons and the two
        /// validity flags. A moccasin background marks a selection of more than one module.
        /// </summary>
        private void RefreshData()
        {
            if (SelectedModulRows.Count > 1)
            {
              this.BackColor = Color.Moccasin;
            }
            else
            {
              this.BackColor = MekmColors.BackgroundLightGray;
            }

            // Setting the controls below raises their change events, and Updating makes those
            // handlers return without storing anything.
            Updating = true;
            try
            {

                // With nothing selected, every value is cleared, extra field editors are disabled
                // and all warning icons are hidden.
                if ((SelectedModulRows == null) || (SelectedModulRows.Count == 0))
                {
                    txtDescription2.Text = "";
                    icmbManufacturer.Clear();
                    icmbModel.Clear();
                    icmbLiftPole.Clear();
                    icmbForkRake.Clear();
                    icmbAccessoryEquipment.Clear();
                    icmbTireFront.Clear();
                    icmbTireRear.Clear();
                    if (!GlobalVersion.LightMode)
                    {
                        if (ViewManufacturer) { icmbManufacturer.SelectedValue = ""; }
                        if (ViewModel) { icmbModel.SelectedValue = ""; }
                        if (ViewLiftPole) { icmbLiftPole.SelectedValue = ""; }
                        if (ViewForkRake) { icmbForkRake.SelectedValue = ""; }
                        if (ViewAccessoryEquipment) { icmbAccessoryEquipment.SelectedValue = ""; }
                        if (ViewTireFront) { icmbTireFront.SelectedValue = ""; }
                        if (ViewTireRear) { icmbTireRear.SelectedValue = ""; }
                    }
                    // Anything that is neither combo type is treated as RwDifferentTextBox, the
                    // only other editor Init puts into Values.
                    foreach (Control ctrl in Values)
                    {
                        if (ctrl is ctrlDatabaseComboText)
                        {
                            (ctrl as ctrlDatabaseComboText).SelectedValue = "";
                            (ctrl as ctrlDatabaseComboText).Enabled = false;
                        }
                        else if (ctrl is IxleRia.RwImageCombos.RwImageCombo)
                        {
                            (ctrl as IxleRia.RwImageCombos.RwImageCombo).SelectedIndex = -1;
                            (ctrl as IxleRia.RwImageCombos.RwImageCombo).Enabled = false;
                        }
                        else
                        {
                            (ctrl as RwDifferentTextBox).Text = "";
                            (ctrl as RwDifferentTextBox).Enabled = false;
                        }
                    }
                    foreach (RwPictureBoxBlink picWarningID in IdWarningPics)
                    {
                        picWarningID.Visible = false;
                    }
                }
                else
                {
                    bool anyRequiredEmpty = false;
                    bool anyIdDouble = false;

                    if (!GlobalVersion.LightMode)
                    {
                        // Each SelectedModulRows property gives the shared value of the whole
                        // selection.
                        if (ViewManufacturer) { icmbManufacturer.SelectedValue = SelectedModulRows.Manufacturer; }
                        if (ViewModel) { icmbModel.SelectedValue = SelectedModulRows.Model; }
                        if (ViewLiftPole) { icmbLiftPole.SelectedValue = SelectedModulRows.LiftPole; }
                        if (ViewForkRake) { icmbForkRake.SelectedValue = SelectedModulRows.ForkRake; }
                        if (ViewAccessoryEquipment) { icmbAccessoryEquipment.SelectedValue = SelectedModulRows.AccessoryEquipment; }
                        if (ViewTireFront) { icmbTireFront.SelectedValue = SelectedModulRows.TireFront; }
                        if (ViewTireRear) { icmbTireRear.SelectedValue = SelectedModulRows.TireRear; }
                    }
                    if (ViewDescription2)
                    {
                        txtDescription2.Text = SelectedModulRows.Description2;
                        // Bold italic marks the DifferentSettings text, which stands for values
                        // that differ between the selected modules.
                        if (txtDescription2.Text == CommonTranslations.DifferentSettings)
                        {
                            txtDescription2.Font = FontBoldItalic;
                        }
                        else
                        {
                            txtDescription2.Font = FontRegular;
                        }
                    }

                    for (int i = 0; i < Values.Length; i++)
                    {
                        Control ctrl = Values[i];
                        int nameCounter;
                        if (ctrl is ctrlDatabaseComboText)
                        {
                            ctrlDatabaseComboText dcmb = ctrl as ctrlDatabaseComboText;
                            nameCounter = (int)dcmb.Tag;
                            string value = SelectedModulRows.M[nameCounter];
                            // The DifferentSettings marker clears the database combo's selection
                            // rather than showing the marker text.
                            if (value == CommonTranslations.DifferentSettings)
                            {
                                dcmb.SelectedValue = null;
                            }
                            else
                            {
                                dcmb.SelectedValue = value;
                            }
                            // A selection exists at this point, so the editor is enabled again
                            // after the empty-selection branch disabled it.
                            dcmb.Enabled = true;
                            IdWarningPics[i].Visible = false;
                        }
                        else if (ctrl is IxleRia.RwImageCombos.RwImageCombo)
                        {
                            IxleRia.RwImageCombos.RwImageCombo cmb = ctrl as IxleRia.RwImageCombos.RwImageCombo;
                            nameCounter = (int)cmb.Tag;
                            // Fixed-list display, the same as in the restore path of
                            // cmb_SelectedIndexChanged. A differing value selects the placeholder
                            // showing DifferentSettings. A value found as a regular item is
                            // selected and the placeholder is removed. Otherwise the placeholder
                            // shows the value between "** " and " **" and is selected. Example:
                            // items "A" and "B" with a stored "C" show "** C **"; a stored ""
                            // selects an empty placeholder.
                            cmb.SelectedIndex = -1;
                            cmb.Enabled = true;
                            IdWarningPics[i].Visible = false;
                            string value = SelectedModulRows.M[nameCounter];
                            if (value == CommonTranslations.DifferentSettings)
                            {
                                extraItems[nameCounter].Text = CommonTranslations.DifferentSettings;
                                if (!cmb.Items.Contains(extraItems[nameCounter]))
                                {
                                    cmb.Items.Add(extraItems[nameCounter]);
                                }
                                cmb.SelectedItem = extraItems[nameCounter];
                            }
                            else
                            {
                                int index = cmb.Items.FindText(value);
                                // A match on the placeholder itself counts as not found, so the
                                // placeholder text is refreshed rather than kept stale.
                                if ((index == -1) || (cmb.Items[index] == extraItems[nameCounter]))
                                {
                                    if (value == "")
                                    {
                                        extraItems[nameCounter].Text = "";
                                    }
                                    else
                                    {
                                        extraItems[nameCounter].Text = "** " + value + " **";
                                    }
                                    if (!cmb.Items.Contains(extraItems[nameCounter]))
                                    {
                                        cmb.Items.Add(extraItems[nameCounter]);
                                    }
                                    cmb.SelectedItem = extraItems[nameCounter];
                                }
                                else
                                {
                                    if (cmb.Items.Contains(extraItems[nameCounter]))
                                    {
                                        cmb.Items.Remove(extraItems[nameCounter]);
                                    }
                                    cmb.SelectedIndex = index;
                                }
                            }
                        }
                        else
                        {
                            RwDifferentTextBox txt = ctrl as RwDifferentTextBox;
                            nameCounter = (int)txt.Tag;
                            txt.Text = SelectedModulRows.M[nameCounter];
                            txt.Font = (txt.Text == CommonTranslations.DifferentSettings) ? FontBoldItalic : FontRegular;
                            // A unique field is read-only while several modules are selected,
                            // since one value written into all of them would repeat. Its duplicate
                            // icon stays hidden.
                            if ((MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.Unique[nameCounter] > 0) && (SelectedModulRows.Count > 1))
                            {
                                txt.Enabled = false;
                                IdWarningPics[i].Visible = false;
                            }
                            else
                            {
                                txt.Enabled = true;
                                // TestID returns false when another module already holds this
                                // value.
                                if (!TestID(nameCounter, txt.Text))
                                {
                                    IdWarningPics[i].ImageOn = MEKM3.Properties.Resources.Alert33;
                                    IdWarningPics[i].Visible = true;
                                    anyIdDouble = true;
                                }
                                else
                                {
                                    IdWarningPics[i].Visible = false;
                                }
                            }
                        }
                        // Runs after the duplicate check. A required field that is empty in any
                        // selected module therefore shows the red arrow even if the alert icon was
                        // set just before.
                        if (MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.Required[nameCounter] && SelectedModulRows.M.IsOneEmpty(nameCounter))
                        {
                            anyRequiredEmpty = true;
                            IdWarningPics[i].ImageOn = MEKM3.Properties.Resources.RedArrow16;
                            IdWarningPics[i].Visible = true;
                        }
                    }

                    // The event fires only when either flag changes, not on every refresh.
                    if ((anyRequiredEmpty != anyMandatoryFieldVisible) || (anyIdDouble != anyIdFieldDoubleVisible))
                    {
                      anyMandatoryFieldVisible = anyRequiredEmpty;
                      anyIdFieldDoubleVisible = anyIdDouble;
                      // Copying the delegate to a local first means an unsubscribe between the
                      // null check and the call cannot cause a null invocation.
                      EventHandler handler = InvalidFieldsVisibleChanged;
                      if (handler != null) { handler(this, new EventArgs()); }
                    }
                }
            }
            finally
            {
                Updating = false;
            }
        }
        /// <summary>
        /// Stores the chosen value in every selected module when SecurityCheck for the field name
        /// returns true. Otherwise the stored value is put back under the Updating guard, so the
        /// reset does not re-enter the storing path.
        /// </summary>
        void dcmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Updating) { return; }
            ctrlDatabaseComboText dcmb = sender as ctrlDatabaseComboText;
            int nameCounter = (int)dcmb.Tag;
            if (SecurityCheck(MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.FieldNames[nameCounter]))
            {
                // The field's required flag is passed on to SetChanged.
                SelectedModulRows.M[nameCounter] = dcmb.SelectedValue;
                SetChanged(MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.Required[nameCounter], false);
            }
            else
            {
                try
                {
                    Updating = true;
                    string value = SelectedModulRows.M[nameCounter];
                    if (value == CommonTranslations.DifferentSettings)
                    {
                        dcmb.SelectedValue = null;
                    }
                    else
                    {
                        dcmb.SelectedValue = value;
                    }
                }
                finally
                {
                    Updating = false;
                }
            }
        }
        /// <summary>
        /// Ignores an empty selection and the placeholder, so selecting the placeholder never
        /// writes its display text into the modules. On acceptance the item text is stored and the
        /// placeholder removed. On rejection the stored value is shown again with the same rules as
        /// RefreshData.
        /// </summary>
        void cmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Updating) { return; }
            IxleRia.RwImageCombos.RwImageCombo cmb = sender as IxleRia.RwImageCombos.RwImageCombo;
            if ((cmb.SelectedIndex != -1) && (cmb.SelectedItem != extraItems[(int)cmb.Tag]))
            {
                if (SecurityCheck(MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.FieldNames[(int)cmb.Tag]))
                {
                    SelectedModulRows.M[(int)cmb.Tag] = cmb.SelectedItem.ToString();
                    if (cmb.Items.Contains(extraItems[(int)cmb.Tag]))
                    {
                        cmb.Items.Remove(extraItems[(int)cmb.Tag]);
                    }
                    SetChanged(MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.Required[(int)cmb.Tag], false);
                }
                else
                {
                    try
                    {
                        Updating = true;
                        string value = SelectedModulRows.M[(int)cmb.Tag];

                        if (value == CommonTranslations.DifferentSettings)
                        {
                            extraItems[(int)cmb.Tag].Text = CommonTranslations.DifferentSettings;
                            if (!cmb.Items.Contains(extraItems[(int)cmb.Tag]))
                            {
                                cmb.Items.Add(extraItems[(int)cmb.Tag]);
                            }
                            cmb.SelectedItem = extraItems[(int)cmb.Tag];
                        }
                        else
                        {
                            int index = cmb.Items.FindText(value);
                            if ((index == -1) || (cmb.Items[index] == extraItems[(int)cmb.Tag]))
                            {
                                if (value == "")
                                {
                                    extraItems[(int)cmb.Tag].Text = "";
                                }
                                else
                                {
                                    extraItems[(int)cmb.Tag].Text = "** " + value + " **";
                                }
                                if (!cmb.Items.Contains(extraItems[(int)cmb.Tag]))
                                {
                                    cmb.Items.Add(extraItems[(int)cmb.Tag]);
                                }
                                cmb.SelectedItem = extraItems[(int)cmb.Tag];
                            }
                            else
                            {
                                if (cmb.Items.Contains(extraItems[(int)cmb.Tag]))
                                {
                                    cmb.Items.Remove(extraItems[(int)cmb.Tag]);
                                }
                                cmb.SelectedIndex = index;
                            }
                        }
                    }
                    finally
                    {
                        Updating = false;
                    }
                }
            }
        }
        /// <summary>
        /// Returns true when the value may be used. Blank text, any selection other than exactly
        /// one module, and Unique 0 always pass. Otherwise every other module is compared on the
        /// column "M" plus index. Mode 1 compares trimmed, lowercased text; mode 2 compares trimmed
        /// text exactly; other modes never report a duplicate. Example: in mode 1, " Ab12 " becomes
        /// "ab12" and conflicts with a row holding "AB12 ".
        /// </summary>
        private bool TestID(int index, string origText)
        {
            string text = origText.Trim();
            if (text == "") { return true; }
            if (SelectedModulRows.Count != 1) { return true; }
            if (MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.Unique[index] == 0) { return true; }

            Guid modulID = SelectedModulRows.ModulIDs[0];
            string columnName = "M" + index.ToString();
            string clower = text.ToLower();

            // Walks all rows of the Modules table in the dataset, skipping the one selected
            // module.
            foreach (DataSetMekm3.ModulesRow dr in Database.dsMekm3.Modules)
            {
                if (dr.ModulID != modulID)
                {
                    switch (MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.Unique[index])
                    {
                        case 1:
                            if (dr[columnName].ToString().Trim().ToLower() == clower) { return false; }
                            break;
                        case 2:
                            if (dr[columnName].ToString().Trim() == text) { return false; }
                            break;
                    }
                }
            }

            return true;
        }
        /// <summary>
        /// Checks, stores and validates a free-text extra field once editing ends.
        /// </summary>
        void txt_EditEnd(object sender, CancelEventArgs e)
        {
            if (Updating) { return; }
            RwDifferentTextBox txt = sender as RwDifferentTextBox;
            int nameCounter = (int)txt.Tag;

            // This first check runs before anything is stored. A duplicate shows a message and
            // returns, leaving SelectedModulRows unchanged.
            if (!TestID(nameCounter, txt.Text))
            {
                frmInfoBox.ShowDialog(this, MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.FieldNames[nameCounter], Translate("NotUnique", "Der eingegebene Wert existiert bereits!"));
                return;
            }

            if (SecurityCheck(MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.FieldNames[nameCounter]))
            {
                SelectedModulRows.M[nameCounter] = txt.Text;
                // A stored value is no longer a differing marker, so the regular font and text
                // color are restored.
                txt.Font = FontRegular;
                txt.ForeColor = SystemColors.WindowText;
                SetChanged(MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.Required[nameCounter], false);
                #region Test2
                // Checks again after storing. A duplicate at this point clears both the text box
                // and the stored value.
                if (!TestID(nameCounter, txt.Text))
                {
                  frmInfoBox.ShowDialog(this, MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.FieldNames[nameCounter], Translate("NotUnique", "Der eingegebene Wert existiert bereits!"));
                  txt.Text = "";
                  SelectedModulRows.M[nameCounter] = "";
                  SetChanged(MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.Required[nameCounter], false);
                  return;
                }
                else
                {
                  // For required fields, the warning picture in column 1 of this text box's row is
                  // compared with the new text. If blank text and icon visibility disagree, a full
                  // RefreshData redraws the warnings. Example: the red arrow is visible and the
                  // user types "A", so the text is not blank while the icon is visible, and
                  // RefreshData hides it.
                  if (MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.Required[nameCounter])
                  {
                    PictureBox pic = tableFields.GetControlFromPosition(1, tableFields.GetRow(txt)) as PictureBox;
                    if (pic != null)
                    {
                      if (String.IsNullOrWhiteSpace(txt.Text) != pic.Visible)
                      {
                        RefreshData();
                      }
                    }
                  }
                #endregion
                }
            }
            else
            {
                // Rejected edit: the stored text and its font come back under the Updating guard.
                try
                {
                    Updating = true;
                    txt.Text = SelectedModulRows.M[(int)txt.Tag];
                    txt.Font = (txt.Text == CommonTranslations.DifferentSettings) ? FontBoldItalic : FontRegular;
                    try
                    {
                        // Updates the icon whose Tag matches the text box Tag: a red arrow for an
                        // empty required field, the alert for a duplicate, hidden otherwise.
                        // Exceptions from this loop are swallowed.
                        foreach (RwPictureBoxBlink picWarning in IdWarningPics)
                        {
                            if ((picWarning.Tag != null) && (picWarning.Tag.ToString() == txt.Tag.ToString()))
                            {
                                if (String.IsNullOrEmpty(txt.Text))
                                {
                                    if (MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.Required[nameCounter])
                                    {
                                        picWarning.ImageOn = MEKM3.Properties.Resources.RedArrow16;
                                        picWarning.Visible = true;
                                    }
                                    else
                                    {
                                        picWarning.Visible = false;
                                    }
                                }
                                else
                                {
                                    if (!TestID(nameCounter, txt.Text))
                                    {
                                        picWarning.ImageOn = MEKM3.Properties.Resources.Alert33;
                                        picWarning.Visible = true;
                                    }
                                    else
                                    {
                                        picWarning.Visible = false;
                                    }
                                }
                            }
                        }
                    }
                    catch { }
                }
                finally
                {
                    Updating = false;
                }
            }
        }
        /// <summary>
        /// Raised by a built-in combo to ask for the copy menu. Opens the shared context menu at
        /// the combo's top-left corner.
        /// </summary>
        private void icmb_CopyFromExtraField(object sender, EventArgs e)
        {
            ctrlDatabaseComboText item = sender as ctrlDatabaseComboText;
            if (item != null)
            {
                if (item.ContextMenuStrip != null)
                {
                    item.ContextMenuStrip.Show(item, new Point(0, 0));
                }
            }
        }
        /// <summary>
        /// Prepares the menu for the combo it opens on. The caption uses the label in column 0 of
        /// that combo's row, mnuCopyFrom.Tag remembers the combo, and the combo's Tag takes the
        /// label text for the confirmation message in item_Click. Opening is cancelled for any
        /// other source or when no label is found.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            ContextMenuStrip strip = sender as ContextMenuStrip;
            if (strip != null)
            {
                ctrlDatabaseComboText item = strip.SourceControl as ctrlDatabaseComboText;
                if (item != null)
                {
                    Label lbl = tableFields.GetControlFromPosition(0, tableFields.GetRow(item)) as Label;
                    if (lbl != null)
                    {
                        mnuCopyFrom.Text = lbl.Text + " " + Translate("CopyFrom", "übernehmen von");
                        mnuCopyFrom.Tag = item;
                        item.Tag = lbl.Text;
                        return;
                    }
                }
            }
            e.Cancel = true;
        }
        /// <summary>
        /// Copies one extra field into a built-in field of the selected modules after confirmation.
        /// tsi.Tag is the FieldNames index set in Init, and mnuCopyFrom.Tag is the target combo
        /// recorded when the menu opened.
        /// </summary>
        private void item_Click(object sender, EventArgs e)
        {
            ToolStripItem tsi = sender as ToolStripItem;
            if (tsi != null)
            {
                ctrlDatabaseComboText item = mnuCopyFrom.Tag as ctrlDatabaseComboText;
                if ((item != null) && (item.Tag != null) && (tsi.Tag != null) && (tsi.Tag.GetType() == typeof(int)))
                {
                    string text;
                    // When the combo already shows a value, the message adds a note that only
                    // empty target fields are filled.
                    if (item.SelectedValue == "")
                    {
                        text = String.Format(Translate("CopyDataText", "Stammdatenfeld '{0}'\nder ausgewählten {1} Module\nin das Feld {2} kopieren?"), tsi.Text, SelectedModulRows != null ? SelectedModulRows.Count : 0, item.Tag.ToString());
                    }
                    else
                    {
                        text = String.Format(Translate("CopyDataText", "Stammdatenfeld '{0}'\nder ausgewählten {1} Module\nin das Feld {2} kopieren?"), tsi.Text, SelectedModulRows != null ? SelectedModulRows.Count : 0, item.Tag.ToString()) +
                          "\n\n" + CommonTranslations.Attention + ":\n" + Translate("CopyToEmptyOnly", "Die Stammdaten werden nur dann kopiert,\nwenn das Zielfeld noch leer ist!") + "\n" + Translate("SetToEmptyFirst", "Tipp: Setzen Sie die Felder ggf. zuerst auf 'Leertext'!");
                    }
                    // Nothing is copied unless the question box returns OK.
                    if (frmQuestionBox.ShowOKCancelDialog(this, Translate("CopyData", "Stammdaten Kopieren"), text) == DialogResult.OK)
                    {
                        int index = (int)tsi.Tag;
                        // Only modules whose target column is empty receive the extra field value.
                        // Example: of three selected modules, two have an empty Manufacturer, so
                        // only those two get row.M(index) and the third keeps its own.
                        if (item == icmbManufacturer)
                        {
                            foreach (DataSetMekm3.ModulesRow row in SelectedModulRows.Rows.Values)
                            {
                                if (row.Manufacturer == "")
                                {
                                    row.Manufacturer = row.M(index);
                                }
                            }
                        }
                        else if (item == icmbModel)
                        {
                            foreach (DataSetMekm3.ModulesRow row in SelectedModulRows.Rows.Values)
                            {
                                if (row.Model == "")
                                {
                                    row.Model = row.M(index);
                                }
                            }
                        }
                        else if (item == icmbLiftPole)
                        {
                            foreach (DataSetMekm3.ModulesRow row in SelectedModulRows.Rows.Values)
                            {
                                if (row.LiftPole == "")
                                {
                                    row.LiftPole = row.M(index);
                                }
                            }
                        }
                        else if (item == icmbForkRake)
                        {
                            foreach (DataSetMekm3.ModulesRow row in SelectedModulRows.Rows.Values)
                            {
                                if (row.ForkRake == "")
                                {
                                    row.ForkRake = row.M(index);
                                }
                            }
                        }
                        else if (item == icmbAccessoryEquipment)
                        {
                            foreach (DataSetMekm3.ModulesRow row in SelectedModulRows.Rows.Values)
                            {
                                if (row.AccessoryEquipment == "")
                                {
                                    row.AccessoryEquipment = row.M(index);
                                }
                            }
                        }
                        else if (item == icmbTireFront)
                        {
                            foreach (DataSetMekm3.ModulesRow row in SelectedModulRows.Rows.Values)
                            {
                                if (row.TireFront == "")
                                {
                                    row.TireFront = row.M(index);
                                }
                            }
                        }
                        else if (item == icmbTireRear)
                        {
                            foreach (DataSetMekm3.ModulesRow row in SelectedModulRows.Rows.Values)
                            {
                                if (row.TireRear == "")
                                {
                                    row.TireRear = row.M(index);
                                }
                            }
                        }

                        // Marks the change and redraws the controls from the updated rows.
                        SetChanged(true, false);
                        RefreshData();
                    }
                }
            }
        }
        /// <summary>
        /// SecurityCheck receives the label text. On true the value is stored in every selected
        /// module; otherwise the combo is set back to the stored value. The other six built-in
        /// handlers below follow the same pattern.
        /// </summary>
        private void icmbManufacturer_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Updating) { return; }
            if (SecurityCheck(lblManufacturer.Text))
            {
                SelectedModulRows.Manufacturer = icmbManufacturer.SelectedValue;
                SetChanged(true, false);
            }
            else
            {
                icmbManufacturer.SelectedValue = SelectedModulRows.Manufacturer;
            }
        }
        private void icmbModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Updating) { return; }
            if (SecurityCheck(lblModel.Text))
            {
                SelectedModulRows.Model = icmbModel.SelectedValue;
                SetChanged(true, false);
            }
            else
            {
                icmbModel.SelectedValue = SelectedModulRows.Model;
            }
        }
        private void icmbLiftPole_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Updating) { return; }
            if (SecurityCheck(lblLiftPole.Text))
            {
                SelectedModulRows.LiftPole = icmbLiftPole.SelectedValue;
                SetChanged(true, false);
            }
            else
            {
                icmbLiftPole.SelectedValue = SelectedModulRows.LiftPole;
            }
        }
        private void icmbForkRake_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Updating) { return; }
            if (SecurityCheck(lblForkRake.Text))
            {
                SelectedModulRows.ForkRake = icmbForkRake.SelectedValue;
                SetChanged(true, false);
            }
            else
            {
                icmbForkRake.SelectedValue = SelectedModulRows.ForkRake;
            }
        }
        private void icmbAccessoryEquipment_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Updating) { return; }
            if (SecurityCheck(lblAccessoryEquipment.Text))
            {
                SelectedModulRows.AccessoryEquipment = icmbAccessoryEquipment.SelectedValue;
                SetChanged(true, false);
            }
            else
            {
                icmbAccessoryEquipment.SelectedValue = SelectedModulRows.AccessoryEquipment;
            }
        }
        private void icmbTireFront_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Updating) { return; }
            if (SecurityCheck(lblTireFront.Text))
            {
                SelectedModulRows.TireFront = icmbTireFront.SelectedValue;
                SetChanged(true, false);
            }
            else
            {
                icmbTireFront.SelectedValue = SelectedModulRows.TireFront;
            }
        }
        private void icmbTireRear_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Updating) { return; }
            if (SecurityCheck(lblTireRear.Text))
            {
                SelectedModulRows.TireRear = icmbTireRear.SelectedValue;
                SetChanged(true, false);
            }
            else
            {
                icmbTireRear.SelectedValue = SelectedModulRows.TireRear;
            }
        }
        /// <summary>
        /// Stores the text in all selected modules after SecurityCheck, with the regular font
        /// replacing any differing-value style. A rejection restores the stored text under the
        /// Updating guard.
        /// </summary>
        private void txtDescription2_EditEnd(object sender, CancelEventArgs e)
        {
            if (Updating) { return; }
            if (SecurityCheck(lblDescription2.Text))
            {
                SelectedModulRows.Description2 = txtDescription2.Text;
                txtDescription2.Font = FontRegular;
                SetChanged(false, false);
            }
            else
            {
                try
                {
                    Updating = true;
                    txtDescription2.Text = SelectedModulRows.Description2;
                }
                finally
                {
                    Updating = false;
                }
            }
        }
    }
}
