/*
 * Settings control that lists the service partners in a grid, edits them through a dialog, and
 * holds the sender's company name, company logo and the module extra field chosen for Baujahr. The
 * first ShowData call stores the database and runs Init, which loads the partner table three
 * times: a working copy that receives every edit, an untouched copy that keeps the original
 * values, and a view copy bound to the grid. Add and Edit write each field into both the working
 * row and the view row. Delete flags the working row, removes the view row and remembers the ID.
 * ChangeCount totals what is pending, and WriteData saves it and writes trace steps for deletions,
 * additions and field changes. The initializing flag keeps event handlers quiet while the code
 * itself changes the controls.
 */
using ElviLix;
using static MEKM3.MekmUserSettings;
using ValsaRa;
using NorbeVex;
using ToolIcons = NorbeVex.ToolIcons;
using MekmTranslator;
using MEKM3;
using IxleRia.RwDataGridView;
using IxleRia.SolreLin;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using static ValsaRa.DataSetDsys;
using RENVATIX;

namespace MEKM3
{
    public partial class ctrlDbConfigServicePartners : TransUserControl
    {
        /// <summary>
        /// Assigned only on the first ShowData call. Init, WriteData and the dialogs use it from
        /// then on.
        /// </summary>
        Mekm3Sql Database;
        #region ColumnDeclarations
        /// <summary>
        /// Its cells hold the partner Guid bound to "ID", and it shows the icon and name by looking
        /// that ID up in dtServicePartners through XName and XIcon. Handlers read the ID from
        /// Cells[0], so this column must stay the first one added.
        /// </summary>
        private RwDataGridViewImageTextListColumn<Guid> colServicePartnerID;
        /// <summary>
        /// colIcon and colName are bound but hidden. colDummy has no data and takes up whatever
        /// width is left.
        /// </summary>
        private DataGridViewTextBoxColumn colIcon;
        private RwDataGridViewXTextBoxColumn colName;
        private RwDataGridViewXTextBoxColumn colAddress;
        private RwDataGridViewXTextBoxColumn colEmail;
        private RwDataGridViewXTextBoxColumn colPhone;
        private RwDataGridViewXTextBoxColumn colDescription;
        private DataGridViewTextBoxColumn colDummy;
        #endregion
        /// <summary>
        /// Loaded with deleted rows included. Every add, edit and soft delete lands here, and this
        /// is the table passed to Update.
        /// </summary>
        private DsysServicePartnerDataTable dtServicePartners;
        /// <summary>
        /// A second load that this control never edits. WriteData compares against it to find
        /// changed fields and reads the name and icon of deleted partners from it.
        /// </summary>
        private DsysServicePartnerDataTable dtServicePartnersOriginalValues;
        /// <summary>
        /// Loaded through GetData rather than GetData_WithDeleted and bound to the grid. Deleting a
        /// partner removes its row here so it disappears from the list.
        /// </summary>
        private DsysServicePartnerDataTable dtServicePartnersView;
        /// <summary>
        /// Starts true and stays true until ShowData finishes. SelectionChanged, the Baujahr combo
        /// and the company name handler check it so that changes made by the code are not taken as
        /// user edits.
        /// </summary>
        bool initializing = true;
        private DbIcons.MekmIcons Icons;
        /// <summary>
        /// IDs confirmed for deletion in this control. WriteData uses them to clear module and user
        /// references and to log the deletions.
        /// </summary>
        private List<Guid> DeletedServicePartners;
        /// <summary>
        /// BaujahrOriginal is the stored "ModulFieldBaujahr" value as loaded or last saved.
        /// BaujahrActual is the current choice, either a column name such as "M2" or "". When the
        /// two differ, that counts as one pending change.
        /// </summary>
        private string BaujahrOriginal;
        private string BaujahrActual;

        /// <summary>
        /// Combo item that pairs the extra field's display name with its column name. ToString
        /// makes the combo show the display name.
        /// </summary>
        private class ExtraFieldX
        {
            public readonly string DisplayName;
            public readonly string ColumnName;
            public ExtraFieldX(string DisplayName, string ColumnName)
            {
                this.DisplayName = DisplayName;
                this.ColumnName = ColumnName;
            }

            public override string ToString()
            {
                return DisplayName;
            }
        }
        /// <summary>
        /// Set by the company name and logo handlers and cleared by WriteData once the value is
        /// stored.
        /// </summary>
        bool CompanyNameChanged;
        bool CompanyLogoChanged;
        /// <summary>
        /// PNG bytes of the newly chosen logo. Null together with CompanyLogoChanged means the
        /// stored logo is cleared on save.
        /// </summary>
        byte[] CompanyLogo;
        /// <summary>
        /// Set after the first ShowData call so that Init runs only once.
        /// </summary>
        bool shown;

        public ctrlDbConfigServicePartners()
        {
            InitializeComponent();
            // Translates at construction only when the global pre-translate flag is on. Otherwise
            // Init translates later.
            if (MekmLanguages.PreTranslateAll)
            {
                Translate();
            }
        }

        /// <summary>
        /// Registers the message keys and their German defaults. btnDelete_Click looks up the same
        /// keys with the same defaults.
        /// </summary>
        protected override void PreTranslate()
        {
            Translate("UsedModulesAndUsers", "Dieser Service Partner ist derzeit\n{0} Modulen und\n{1} Benutzern zugewiesen!");
            Translate("UsedModules", "Dieser Service Partner ist derzeit\n{0} Modulen zugewiesen!");
            Translate("UsedUsers", "Dieser Service Partner ist derzeit\n{0} Benutzern zugewiesen!");
            Translate("DeleteServicePartnerCaption", "Service Partner löschen?");
            Translate("DeleteServicePartner", "Soll der Service Partner {0}\njetzt gelöscht werden?");
        }


        /// <summary>
        /// Runs once, from the first ShowData call. The control stays hidden while it is built and
        /// becomes visible only if loading succeeds. ResumeAllLayout runs in finally, so layout
        /// resumes even when a load throws.
        /// </summary>
        void Init()
        {
            Visible = false;
            Translate(true);
            try
            {
                // Created before AddColumns because the ID column takes its image list from Icons.
                // The same instance is passed to the partner dialogs.
                Icons = new DbIcons.MekmIcons(this, UserSettings.IconHeight, Database.Connection, DbIcons.MekmIcons.IconTypes.ServicePartners);
                dgvServicePartners.RowTemplate.Height = UserSettings.IconHeight;

                DeletedServicePartners = new List<Guid>();

                // The same data is loaded twice on purpose, so that the second copy can take edits
                // while this one keeps the values as they were.
                dtServicePartnersOriginalValues = Database.DsysConfig.taServicePartner.GetData_WithDeleted();
                dtServicePartners = Database.DsysConfig.taServicePartner.GetData_WithDeleted();
                dtServicePartnersView = Database.DsysConfig.taServicePartner.GetData();

                // Columns are added before DataSource is set, and AddColumns turns off
                // AutoGenerateColumns, so binding does not create columns of its own.
                AddColumns();

                dgvServicePartners.DataSource = dtServicePartnersView;
                dgvServicePartners.SortByDataboundFormattedValue(colServicePartnerID);

                toolStrip.ImageScalingSize = UserSettings.IconSize;
                btnAdd.Image = ToolIcons.NewElement.ToBitmap();
                btnDelete.Image = ToolIcons.Delete.ToBitmap();
                btnEdit.Image = ToolIcons.Edit.ToBitmap();

                // Company name and logo are stored encrypted. Any failure while decoding the logo
                // (decrypting, Base64 or image data) leaves the picture empty instead of aborting
                // Init.
                using (MekmCrypt Mekmcrypt = new MekmCrypt(false))
                {
                    txtCompanyName.Text = Mekmcrypt.Decrypt(Database.DsysConfig.GetParamValueString("CompanyName"), false);
                    try
                    {
                        var Base64Logo = Mekmcrypt.Decrypt(Database.DsysConfig.GetParamValueString("CompanyLogo"), false);
                        if (!String.IsNullOrWhiteSpace(Base64Logo))
                        {
                            using (var Stream = new System.IO.MemoryStream(Convert.FromBase64String(Base64Logo)))
                            {
                                picLogo.Image = System.Drawing.Image.FromStream(Stream);
                            }
                        }
                    }
                    catch
                    {
                        picLogo.Image = null;
                    }
                }

                // Unlike the company name and logo, this parameter is read and written without
                // encryption.
                BaujahrOriginal = Database.DsysConfig.GetParamValueString("ModulFieldBaujahr");
                BaujahrActual = BaujahrOriginal;

                Dock = DockStyle.Fill;
                Visible = true;
            }
            finally
            {
                ResumeAllLayout();
            }
        }

        /// <summary>
        /// Releases the icon set that Init created.
        /// </summary>
        protected override void InitDispose()
        {
            Icons.Dispose();
        }

        /// <summary>
        /// Clears and rebuilds the grid columns. The ID column must be added first, because several
        /// handlers read the partner ID from Cells[0].
        /// </summary>
        private void AddColumns()
        {
            dgvServicePartners.AutoGenerateColumns = false;
            dgvServicePartners.Columns.Clear();

            colServicePartnerID = new RwDataGridViewImageTextListColumn<Guid>();
            colServicePartnerID.Name = "ServicePartnerID";
            colServicePartnerID.HeaderText = "Service Partner";
            colServicePartnerID.ReadOnly = true;
            // Null-tolerant, so the column can be built before icons are loaded.
            colServicePartnerID.ImageList = Icons?.iListIcons;
            colServicePartnerID.DataTableExternal = dtServicePartners == null ? null : dtServicePartners;
            colServicePartnerID.DataTableExternal_PropertyName_Text = "XName";
            colServicePartnerID.DataTableExternal_PropertyName_Icon = "XIcon";
            colServicePartnerID.DataErrorText = "";
            // An ID that is not found in the lookup table shows the unknown icon and empty text.
            colServicePartnerID.DataErrorIcon = MekmGuids.GuidUnknownIcon.ToString();
            colServicePartnerID.DataPropertyName = "ID";
            // With Programmatic sort mode a header click does not sort by itself;
            // dgvModulClasses_ColumnHeaderMouseClick sorts instead.
            colServicePartnerID.SortMode = DataGridViewColumnSortMode.Programmatic;
            colServicePartnerID.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvServicePartners.Columns.Add(colServicePartnerID);

            colIcon = new DataGridViewTextBoxColumn();
            colIcon.Name = "Icon";
            colIcon.HeaderText = "";
            colIcon.ReadOnly = true;
            colIcon.Visible = false;
            colIcon.DataPropertyName = "Icon";
            colIcon.SortMode = DataGridViewColumnSortMode.Programmatic;
            colIcon.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dgvServicePartners.Columns.Add(colIcon);

            colName = new RwDataGridViewXTextBoxColumn();
            colName.Name = "Name";
            colName.HeaderText = "";
            colName.ReadOnly = true;
            colName.Visible = false;
            colName.DataPropertyName = "Name";
            colName.SortMode = DataGridViewColumnSortMode.Programmatic;
            colName.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dgvServicePartners.Columns.Add(colName);

            colAddress = new RwDataGridViewXTextBoxColumn();
            colAddress.Name = "Address";
            colAddress.HeaderText = "Adresse";
            colAddress.ReadOnly = true;
            colAddress.DataPropertyName = "Address";
            colAddress.SortMode = DataGridViewColumnSortMode.Programmatic;
            colAddress.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            colAddress.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dgvServicePartners.Columns.Add(colAddress);

            colEmail = new RwDataGridViewXTextBoxColumn();
            colEmail.Name = "Email";
            colEmail.HeaderText = "E-Mail";
            colEmail.ReadOnly = true;
            colEmail.DataPropertyName = "Email";
            colEmail.SortMode = DataGridViewColumnSortMode.Programmatic;
            colEmail.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvServicePartners.Columns.Add(colEmail);

            colPhone = new RwDataGridViewXTextBoxColumn();
            colPhone.Name = "Phone";
            colPhone.HeaderText = "Telefon";
            colPhone.ReadOnly = true;
            colPhone.DataPropertyName = "Phone";
            colPhone.SortMode = DataGridViewColumnSortMode.Programmatic;
            colPhone.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvServicePartners.Columns.Add(colPhone);

            colDescription = new RwDataGridViewXTextBoxColumn();
            colDescription.Name = "Description";
            colDescription.HeaderText = "Beschreibung";
            colDescription.ReadOnly = true;
            colDescription.DataPropertyName = "Description";
            colDescription.SortMode = DataGridViewColumnSortMode.Programmatic;
            colDescription.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            colDescription.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dgvServicePartners.Columns.Add(colDescription);

            colDummy = new DataGridViewTextBoxColumn();
            colDummy.Name = "Dummy";
            colDummy.HeaderText = "";
            colDummy.ReadOnly = true;
            colDummy.DataPropertyName = "";
            colDummy.SortMode = DataGridViewColumnSortMode.Programmatic;
            colDummy.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgvServicePartners.Columns.Add(colDummy);
        }

        /// <summary>
        /// May be called many times. Only the first call stores Database and runs Init. Every call
        /// rebuilds the Baujahr combo from the current extra field names and reselects
        /// BaujahrActual, with initializing set so the combo handler ignores these changes.
        /// </summary>
        public void ShowData(Mekm3Sql Database)
        {
            initializing = true;
            if (!shown)
            {
                this.Database = Database;
                Init();

                shown = true;
            }

            cmbBaujahr.Items.Clear();
            // An empty entry always comes first. It is selected when no Baujahr field is set.
            var EmptyDate = new ExtraFieldX("", "");
            cmbBaujahr.ItemsAdd(EmptyDate);
            if (String.IsNullOrWhiteSpace(BaujahrActual))
            {
                cmbBaujahr.SelectedItem = EmptyDate;
            }
            // Each non-blank field name at index i becomes an item with column name "M" + i. For
            // example, names ["Serial", "", "Year"] give the items "", "Serial" (M0) and "Year"
            // (M2), and a stored value of "M2" selects "Year".
            for (int i = 0; i < MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.FieldNames.Length; i++)
            {
                if (!String.IsNullOrWhiteSpace(MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.FieldNames[i]))
                {
                    var ColName = "M" + i.ToString();
                    var Field = new ExtraFieldX(MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.FieldNames[i], ColName);
                    cmbBaujahr.ItemsAdd(Field);
                    if (ColName == BaujahrActual)
                    {
                        cmbBaujahr.SelectedItem = Field;
                    }
                }
            }
            // Reads the choice back from the combo. When SelectedItem is null, for example because
            // the stored column's name is now blank, BaujahrActual becomes "", and that then
            // differs from BaujahrOriginal.
            BaujahrActual = ((ExtraFieldX)cmbBaujahr?.SelectedItem)?.ColumnName ?? "";
            
            initializing = false;
        }

        /// <summary>
        /// Sum of pending changes: changed partner rows (GetChanges returns null when there are
        /// none, which counts as 0), icons added through the dialogs, and one each for name, logo
        /// and Baujahr. For example, one added partner plus one new icon plus a renamed company
        /// gives 3. A soft-deleted partner counts as its modified row.
        /// </summary>
        public int ChangeCount
        {
            get
            {
                int Count = 0;
                if (dtServicePartners != null)
                {
                    Count += dtServicePartners.GetChanges()?.Rows?.Count ?? 0;
                }
                Count += Icons?.AddedIconsCount ?? 0;
                if (CompanyNameChanged) Count++;
                if (CompanyLogoChanged) Count++;
                if (BaujahrActual != BaujahrOriginal) Count++;
                return Count;
            }
        }

        /// <summary>
        /// Saves in this order: new icons, the encrypted company parameters, the Baujahr field,
        /// then the partner table followed by its trace steps. Each saved item also resets the
        /// matching pending state. Returns the number of saved items.
        /// </summary>
        public int WriteData(MekmDt.ManualStep Step)
        {
            if (Icons != null)
            {
                Icons.SaveAddedIconsToDatabase();
            }

            int AktModCount = 0;
            // A single crypt instance serves both parameters. The trace records the stored
            // encrypted string before and after.
            if (CompanyNameChanged || CompanyLogoChanged)
            {
                using (MekmCrypt Mekmcrypt = new MekmCrypt(false))
                {
                    if (CompanyNameChanged)
                    {
                        AktModCount++;
                        var Old = Database.DsysConfig.GetParamValueString("CompanyName");
                        var New = Mekmcrypt.Encrypt(txtCompanyName.Text, true);
                        Step.AddManualTrace(MekmDt.Columns.ManualCompanyName, Guid.Empty, Old, New);
                        Database.DsysConfig.SetParamValue("CompanyName", New, false);
                        CompanyNameChanged = false;
                    }
                    if (CompanyLogoChanged)
                    {
                        AktModCount++;
                        // A null logo is stored as an empty parameter, which Init reads as "no
                        // logo".
                        if (CompanyLogo == null)
                        {
                            Database.DsysConfig.SetParamValue("CompanyLogo", "", false);
                            Step.AddManualTrace(MekmDt.Columns.ManualCompanyLogo, Guid.Empty, "Logo removed", "");
                        }
                        else
                        {
                            Database.DsysConfig.SetParamValue("CompanyLogo", Mekmcrypt.Encrypt(Convert.ToBase64String(CompanyLogo), true), false);
                            Step.AddManualTrace(MekmDt.Columns.ManualCompanyLogo, Guid.Empty, "", "Logo changed");
                        }
                        CompanyLogoChanged = false;
                    }
                }
            }

            // Copying the value into BaujahrOriginal afterwards makes ChangeCount stop counting
            // it.
            if (BaujahrActual != BaujahrOriginal)
            {
                AktModCount++;
                Database.DsysConfig.SetParamValue("ModulFieldBaujahr", BaujahrActual);
                Step.AddManualTrace(MekmDt.Columns.ManualModulFieldBaujahr, Guid.Empty, BaujahrOriginal, BaujahrActual);
                BaujahrOriginal = BaujahrActual;
            }

            // If the partner table has no changes, nothing below runs: no reference clearing, no
            // Update and no trace steps.
            if (dtServicePartners == null) return AktModCount;
            var Modified = dtServicePartners.GetChanges();
            if (Modified == null) return AktModCount;

            //von den gelöschten alle Service Partners auf "" setzen
            foreach (var id in DeletedServicePartners)
            {
                // Runs before Update, so references in dsRenvatix are cleared for every ID in the
                // list.
                var ServPart = dtServicePartnersOriginalValues.FindByID(id);
                // Modules and users that still point at a deleted partner get Guid.Empty in
                // dsRenvatix.
                foreach (var row in Database.dsRenvatix.Modules.Select("ServicePartner='" + id.ToString() + "'"))
                {
                    ((DataSetMekm3.ModulesRow)row).ServicePartner = Guid.Empty;
                }
                foreach (var row in Database.dsRenvatix.Users.Select("ServicePartner='" + id.ToString() + "'"))
                {
                    ((DataSetMekm3.UsersRow)row).ServicePartner = Guid.Empty;
                }
            }

            // Writes added and changed rows, including soft-deleted ones, which are only flagged
            // and so count as modified. Modified is a separate copy taken by GetChanges
            // beforehand, so the row states checked below are the ones from before this update.
            Database.DsysConfig.taServicePartner.Update(dtServicePartners);

            // One timestamp and one running StepCount are shared by up to three steps: deletions
            // (type 2), additions (type 1) and changes (type 3). Each step is created only when
            // its first entry appears. For example, one deletion and two additions give steps 1
            // and 2, and each step's LogOrder starts at 0.
            var DataBaseNow = DateTime.Now;
            short StepCount = 1;
            Guid? StepGuid = null;
            int LogOrder = 0;
            foreach (var id in DeletedServicePartners)
            {
                var ServPart = dtServicePartnersOriginalValues.FindByID(id);
                // IDs that are not in the original copy, such as a partner added in this session,
                // get no deleted-element entry and no trace entry.
                if (ServPart != null)
                {
                    Database.Dt.taDeletedElements.Insert(ServPart.ID, ServPart.Name, ServPart.Icon, (short)MekmDt.Tables.DsysServicePartner, Guid.Empty);
                    if (StepGuid == null)
                    {
                        StepGuid = Guid.NewGuid();
                        Database.Dt.InsertStep(StepGuid.Value, DataBaseNow, StepCount++, MekmDt.ActualUser, 2, (short)MekmDt.Tables.DsysServicePartner);
                    }
                    // Each deleted partner gets one trace entry on its "ID" with empty old and new
                    // values.
                    Database.Dt.taTraceLog.Insert(StepGuid.Value, LogOrder++, ServPart.ID, Guid.Empty, Guid.Empty, 0, "ID", "", "", false, false);
                }
            }


            StepGuid = null;
            LogOrder = 0;
            // Added rows always log ID, Name and Email. Address, Phone and Description are logged
            // only when they are non-empty.
            foreach (var row in Modified.Rows)
            {
                DsysServicePartnerRow Row = (DsysServicePartnerRow)row;
                if (Row.RowState == DataRowState.Added)
                {
                    if (StepGuid == null)
                    {
                        StepGuid = Guid.NewGuid();
                        Database.Dt.InsertStep(StepGuid.Value, DataBaseNow, StepCount++, MekmDt.ActualUser, 1, (short)MekmDt.Tables.DsysServicePartner);
                    }

                    Database.Dt.taTraceLog.Insert(StepGuid.Value, LogOrder++, Row.ID, Guid.Empty, Guid.Empty, 0, "ID", "", "", false, false);
                    Database.Dt.taTraceLog.Insert(StepGuid.Value, LogOrder++, Row.ID, Guid.Empty, Guid.Empty, dtServicePartners.Columns["Name"].Ordinal, "ServicePartners.Name", "", Row.Name, false, false);
                    Database.Dt.taTraceLog.Insert(StepGuid.Value, LogOrder++, Row.ID, Guid.Empty, Guid.Empty, dtServicePartners.Columns["Email"].Ordinal, "ServicePartners.Email", "", Row.Email, false, false);

                    if (Row.Address != "")
                    {
                        Database.Dt.taTraceLog.Insert(StepGuid.Value, LogOrder++, Row.ID, Guid.Empty, Guid.Empty, dtServicePartners.Columns["Address"].Ordinal, "ServicePartners.Address", "", Row.Address, false, false);
                    }
                    if (Row.Phone != "")
                    {
                        Database.Dt.taTraceLog.Insert(StepGuid.Value, LogOrder++, Row.ID, Guid.Empty, Guid.Empty, dtServicePartners.Columns["Phone"].Ordinal, "ServicePartners.Phone", "", Row.Phone, false, false);
                    }
                    if (Row.Description != "")
                    {
                        Database.Dt.taTraceLog.Insert(StepGuid.Value, LogOrder++, Row.ID, Guid.Empty, Guid.Empty, dtServicePartners.Columns["Description"].Ordinal, "ServicePartners.Description", "", Row.Description, false, false);
                    }
                }
            }

            // For changed rows, only fields that differ from the original copy are logged. A row
            // whose only change is the Deleted flag and date matches on all six fields, so it gets
            // no entry here. The column code is the table value shifted left by 8 plus the column
            // ordinal, so table value T and ordinal 3 give T*256+3.
            StepGuid = null;
            LogOrder = 0;
            foreach (var row in Modified.Rows)
            {
                DsysServicePartnerRow Row = (DsysServicePartnerRow)row;
                if (Row.RowState == DataRowState.Modified)
                {
                    // Modified rows existed at load time, so their ID is present in the original
                    // copy.
                    DsysServicePartnerRow Original = dtServicePartnersOriginalValues.FindByID(Row.ID);
                    if (Row.Icon != Original.Icon
                        || Row.Name != Original.Name
                        || Row.Address != Original.Address
                        || Row.Email != Original.Email
                        || Row.Phone != Original.Phone
                        || Row.Description != Original.Description)
                    {
                        if (StepGuid == null)
                        {
                            StepGuid = Guid.NewGuid();
                            Database.Dt.InsertStep(StepGuid.Value, DataBaseNow, StepCount++, MekmDt.ActualUser, 3, (short)MekmDt.Tables.DsysServicePartner);
                        }

                        if (Row.Icon != Original.Icon) Database.Dt.taTraceLog.Insert(StepGuid.Value, LogOrder++, Row.ID, Guid.Empty, Guid.Empty, ((int)MekmDt.Tables.DsysServicePartner << 8) + dtServicePartners.Columns["Icon"].Ordinal, "ModulClasses.Icon", Original.Icon, Row.Icon, false, false);
                        if (Row.Name != Original.Name) Database.Dt.taTraceLog.Insert(StepGuid.Value, LogOrder++, Row.ID, Guid.Empty, Guid.Empty, ((int)MekmDt.Tables.DsysServicePartner << 8) + dtServicePartners.Columns["Name"].Ordinal, "ModulClasses.Name", Original.Name, Row.Name, false, false);
                        if (Row.Address != Original.Address) Database.Dt.taTraceLog.Insert(StepGuid.Value, LogOrder++, Row.ID, Guid.Empty, Guid.Empty, ((int)MekmDt.Tables.DsysServicePartner << 8) + dtServicePartners.Columns["Address"].Ordinal, "ModulClasses.Address", Original.Address, Row.Address, false, false);
                        if (Row.Email != Original.Email) Database.Dt.taTraceLog.Insert(StepGuid.Value, LogOrder++, Row.ID, Guid.Empty, Guid.Empty, ((int)MekmDt.Tables.DsysServicePartner << 8) + dtServicePartners.Columns["Email"].Ordinal, "ModulClasses.Email", Original.Email, Row.Email, false, false);
                        if (Row.Phone != Original.Phone) Database.Dt.taTraceLog.Insert(StepGuid.Value, LogOrder++, Row.ID, Guid.Empty, Guid.Empty, ((int)MekmDt.Tables.DsysServicePartner << 8) + dtServicePartners.Columns["Phone"].Ordinal, "ModulClasses.Phone", Original.Phone, Row.Phone, false, false);
                        if (Row.Description != Original.Description) Database.Dt.taTraceLog.Insert(StepGuid.Value, LogOrder++, Row.ID, Guid.Empty, Guid.Empty, ((int)MekmDt.Tables.DsysServicePartner << 8) + dtServicePartners.Columns["Description"].Ordinal, "ModulClasses.Description", Original.Description, Row.Description, false, false);
                    }
                }
            }

            // Deleted IDs plus all changed rows plus the parameter changes counted above.
            return DeletedServicePartners.Count + Modified.Rows.Count + AktModCount;
        }

        /// <summary>
        /// Numbers from the count of all rows, including deleted ones. With 3 rows in the working
        /// table, the name is the translated label followed by " 4".
        /// </summary>
        string GetNewServicePartnerName()
        {
            int i = dtServicePartners.Count + 1;
            return CommonTranslations.ServicePartner + " " + i.ToString();
        }

        /// <summary>
        /// Opens the dialog with the default service partner icon and a generated name. On OK it
        /// creates two rows with the same new ID and keys, one in the working table and one in the
        /// view, then re-sorts and selects the new row. The original copy is not touched, so the
        /// row counts as Added.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            using (frmServicePartner f = new frmServicePartner(Database, Icons, MekmGuids.GuidServicePartner, GetNewServicePartnerName(), "", "", "", ""))
            {
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    Guid newId = Guid.NewGuid();
                    DsysServicePartnerRow NewRow = (DsysServicePartnerRow)dtServicePartners.NewRow();
                    DsysServicePartnerRow NewRowView = (DsysServicePartnerRow)dtServicePartnersView.NewRow();
                    NewRow.ID = NewRowView.ID = newId;
                    NewRow.key1 = NewRowView.key1 = MekmCrypt.CreateKey();
                    NewRow.key2 = NewRowView.key2 = MekmCrypt.CreateKey();
                    NewRow.Deleted = NewRowView.Deleted = false;
                    NewRow.XName = NewRowView.XName = f.ServicePartnerName;
                    NewRow.Icon = NewRowView.Icon = f.ServicePartnerIcon;
                    NewRow.XEmail = NewRowView.XEmail = f.Email;
                    NewRow.XAddress = NewRowView.XAddress = f.Address;
                    NewRow.XPhone = NewRowView.XPhone = f.Phone;
                    NewRow.XDescription = NewRowView.XDescription = f.Description;
                    dtServicePartners.AddDsysServicePartnerRow(NewRow);
                    dtServicePartnersView.AddDsysServicePartnerRow(NewRowView);
                    // Re-sorts so the new row takes its place in the current order before it is
                    // looked up and selected.
                    dgvServicePartners.SortByDataboundFormattedValue();

                    foreach (DataGridViewRow row in dgvServicePartners.Rows)
                    {
                        if ((Guid)row.Cells[0].Value == newId)
                        {
                            row.Selected = true;
                            // Scrolling is deferred to the timer's tick instead of being done
                            // here.
                            this.tmrEnsureVisible.Start();
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Counts the modules and users in dsRenvatix that are not deleted and still point at the
        /// selected partner, and adds that count to the question. For example, 2 modules and 0
        /// users give the "UsedModules" text followed by a blank line. On Yes the working row is
        /// only flagged Deleted with a date, the view row is removed from the grid, and the ID is
        /// queued for WriteData.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvServicePartners.SelectedRows.Count > 0)
            {
                Guid Id = (Guid)dgvServicePartners.SelectedRows[0].Cells[0].Value;
                DsysServicePartnerRow DataRow = dtServicePartners.FindByID(Id);
                DsysServicePartnerRow DataRowView = dtServicePartnersView.FindByID(Id);

                var CountModules = Database.dsRenvatix.Modules.Select("ServicePartner='" + Id + "' AND Deleted=false").Length;
                var CountUsers = Database.dsRenvatix.Users.Select("ServicePartner='" + Id + "' AND IsDeleted=false").Length;
                string HintUsed = "";
                if (CountModules > 0 && CountUsers > 0)
                {
                    HintUsed = String.Format(Translate("UsedModulesAndUsers", "Dieser Service Partner ist derzeit\n{0} Modulen und\n{1} Benutzern zugewiesen!"), CountModules, CountUsers);
                }
                else if (CountModules > 0)
                {
                    HintUsed = String.Format(Translate("UsedModules", "Dieser Service Partner ist derzeit\n{0} Modulen zugewiesen!"), CountModules);
                }
                else if (CountUsers > 0)
                {
                    HintUsed = String.Format(Translate("UsedUsers", "Dieser Service Partner ist derzeit\n{0} Benutzern zugewiesen!"), CountUsers);
                }
                if (HintUsed != "")
                {
                    HintUsed += "\n\n";
                }

                if (frmQuestionBox.ShowYesNoDialog(this,
                        Translate("DeleteServicePartnerCaption", "Service Partner löschen?"),
                        HintUsed + String.Format(Translate("DeleteServicePartner", "Soll der Service Partner {0}\njetzt gelöscht werden?"), DataRow.XName)) == DialogResult.Yes)
                {
                    DataRow.Deleted = true;
                    DataRow.DeletedDate = DateTime.Now;
                    DataRowView.Delete();
                    DeletedServicePartners.Add(Id);
                }
            }
        }

        /// <summary>
        /// Not available while service mode is active. On OK, each field that changed is written
        /// into both the working row and the view row, then the grid is re-sorted and the edited
        /// row is selected and scrolled into view.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (dgvServicePartners.SelectedRows.Count > 0 && !ServiceMode.Active)
            {
                Guid Id = (Guid)dgvServicePartners.SelectedRows[0].Cells[colServicePartnerID.Index].Value;
                DsysServicePartnerRow DataRow = dtServicePartners.FindByID(Id);
                DsysServicePartnerRow DataRowView = dtServicePartnersView.FindByID(Id);
                using (RENVATIX.frmServicePartner f = new RENVATIX.frmServicePartner(Database, Icons, DataRow.Icon, DataRow.XName, DataRow.XAddress, DataRow.XEmail, DataRow.XPhone, DataRow.XDescription))
                {
                    if (f.ShowDialog(this) == DialogResult.OK)
                    {
                        if (f.ServicePartnerName != DataRow.XName) DataRow.XName = DataRowView.XName = f.ServicePartnerName;
                        if (f.ServicePartnerIcon != DataRow.Icon) DataRow.Icon = DataRowView.Icon = f.ServicePartnerIcon;
                        if (f.Email != DataRow.XEmail) DataRow.XEmail = DataRowView.XEmail = f.Email;
                        if (f.Address != DataRow.XAddress) DataRow.XAddress = DataRowView.XAddress = f.Address;
                        if (f.Phone != DataRow.XPhone) DataRow.XPhone = DataRowView.XPhone = f.Phone;
                        if (f.Description != DataRow.XDescription) DataRow.XDescription = DataRowView.XDescription = f.Description;

                        dgvServicePartners.SortByDataboundFormattedValue();
                        foreach (DataGridViewRow row in dgvServicePartners.Rows)
                        {
                            if ((Guid)row.Cells[0].Value == Id)
                            {
                                row.Selected = true;
                                this.tmrEnsureVisible.Start();
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Enables Delete only while a row is selected. The flag also prevents this handler from
        /// running again while it is already running.
        /// </summary>
        private void dgvModulClasses_SelectionChanged(object sender, EventArgs e)
        {
            if (initializing) return;
            initializing = true;
            try
            {
                btnDelete.Enabled = dgvServicePartners.SelectedRows.Count > 0;
            }
            finally
            {
                initializing = false;
            }
        }

        /// <summary>
        /// Remembers the selected partner, sorts by the clicked column (only the ID, address,
        /// email, phone and description columns sort), then reselects that partner by ID. Selection
        /// events are suppressed during this work, and the handler is called once afterwards if a
        /// row was reselected, so the Delete button state is refreshed.
        /// </summary>
        private void dgvModulClasses_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            bool Act = false;
            try
            {
                initializing = true;
                var LastSelected = Guid.Empty;
                if (dgvServicePartners.SelectedRows.Count > 0)
                {
                    LastSelected = (Guid)dgvServicePartners.SelectedRows[0].Cells[colServicePartnerID.Index].Value;
                }
                if (e.ColumnIndex == colServicePartnerID.Index)
                {
                    dgvServicePartners.SortByDataboundFormattedValue(colServicePartnerID);
                }
                else if (e.ColumnIndex == colAddress.Index)
                {
                    dgvServicePartners.SortByDataboundFormattedValue(colAddress);
                }
                else if (e.ColumnIndex == colEmail.Index)
                {
                    dgvServicePartners.SortByDataboundFormattedValue(colEmail);
                }
                else if (e.ColumnIndex == colPhone.Index)
                {
                    dgvServicePartners.SortByDataboundFormattedValue(colPhone);
                }
                else if (e.ColumnIndex == colDescription.Index)
                {
                    dgvServicePartners.SortByDataboundFormattedValue(colDescription);
                }
                if (LastSelected != Guid.Empty)
                {
                    foreach (DataGridViewRow row in dgvServicePartners.Rows)
                    {
                        if ((Guid)row.Cells[0].Value == LastSelected)
                        {
                            Act = true;
                            row.Selected = true;
                            this.tmrEnsureVisible.Start();
                            break;
                        }
                    }
                }
            }
            finally
            {
                initializing = false;
            }
            if (Act) dgvModulClasses_SelectionChanged(null, null);
        }

        private void dgvModulClasses_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

        }

        /// <summary>
        /// One-shot: stops itself, then scrolls the least amount needed. If the first displayed row
        /// is 10 and 5 rows are fully visible, DsiplayCount is 4, so selecting row 16 (16 &gt;= 14)
        /// scrolls to 12, and selecting row 7 scrolls to 7.
        /// </summary>
        private void tmrEnsureVisible_Tick(object sender, EventArgs e)
        {
            tmrEnsureVisible.Stop();
            if (dgvServicePartners.SelectedRows.Count > 0)
            {
                var row = dgvServicePartners.SelectedRows[0];
                if (row.Index < dgvServicePartners.FirstDisplayedScrollingRowIndex)
                {
                    dgvServicePartners.FirstDisplayedScrollingRowIndex = row.Index;
                    return;
                }
                int DsiplayCount = dgvServicePartners.DisplayedRowCount(false) - 1;
                if (DsiplayCount > 0 && row.Index >= dgvServicePartners.FirstDisplayedScrollingRowIndex + DsiplayCount)
                {
                    dgvServicePartners.FirstDisplayedScrollingRowIndex = row.Index - DsiplayCount;
                    return;
                }
            }
        }

        /// <summary>
        /// Header clicks come with RowIndex -1 and are ignored. Otherwise the row is selected and
        /// Edit runs, so the service mode check still applies.
        /// </summary>
        private void dgvServicePartners_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            dgvServicePartners.Rows[e.RowIndex].Selected = true;
            btnEdit.PerformClick();
        }

        /// <summary>
        /// Keeps the chosen column name, or "" for the empty entry. It is ignored while ShowData
        /// rebuilds the list.
        /// </summary>
        private void cmbBaujahr_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (initializing) return;
            BaujahrActual = ((ExtraFieldX)cmbBaujahr?.SelectedItem)?.ColumnName ?? "";
        }

        /// <summary>
        /// Every finished edit outside initialization marks the name as changed, even when the text
        /// ends up the same.
        /// </summary>
        private void txtCompanyName_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!initializing)
            {
                CompanyNameChanged = true;
            }
        }

        /// <summary>
        /// Copies the chosen image onto a bitmap of the same size that is filled white first, so
        /// transparent areas become white. The result is kept as PNG bytes and shown in the picture
        /// box. Nothing is stored until WriteData.
        /// </summary>
        private void btnChangeLogo_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                if(ofd.ShowDialog(this) == DialogResult.OK)
                {
                    Image loadedImage = Image.FromFile(ofd.FileName);
                    Bitmap NewLogo = new Bitmap(loadedImage);
                    using (Graphics gfx = Graphics.FromImage(NewLogo))
                    {
                        gfx.FillRectangle(Brushes.White, 0, 0, NewLogo.Width, NewLogo.Height);
                        gfx.DrawImage(loadedImage, 0, 0, NewLogo.Width, NewLogo.Height);
                    }
                    using (var Stream = new System.IO.MemoryStream())
                    {
                        NewLogo.Save(Stream, ImageFormat.Png);
                        CompanyLogo = Stream.ToArray();
                    }

                    picLogo.Image = NewLogo;
                    CompanyLogoChanged = true;
                }
            }
        }

        /// <summary>
        /// Clears the logo. WriteData then stores an empty parameter and logs the removal.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            CompanyLogo = null;
            picLogo.Image = null;
            CompanyLogoChanged = true;
        }
    }
}
