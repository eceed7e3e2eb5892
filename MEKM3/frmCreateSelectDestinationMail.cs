/*
 * Lets the user pick the address that orders are sent to, by typing it into a text box or by
 * choosing it from a stored list. The list is loaded from the database into a local data table,
 * and that table is bound to a grid. When the form is shown, LoadTable fills the table and selects
 * the row that matches the box. After that, selecting a row writes its address into the box, and
 * typing into the box clears the selection. The SelectionChanging, LoadingTable and
 * AutoSelectNewRows flags keep these two directions from triggering each other. Add, edit and
 * remove write through the table adapter and then either update the local table or reload it. OK
 * stores the typed text as MailAddress and as the user's last order address.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using NorbeVex;
using MekmTranslator;
using MEKM3;

namespace MEKM3
{
    /// <summary>
    /// This dialog chooses the destination address for orders, either typed into txtMail or picked
    /// from the saved list held in dtEmailAdresses.
    /// </summary>
    public class frmCreateSelectDestinationMail : TransForm
    {
        /// <summary>
        /// Only the CenterTypes constructor assigns this; with the other constructors it keeps the
        /// enum's default value, and SetHeadline compares it against ProgramCenter.
        /// </summary>
        private readonly CenterTypes CenterType;

        /// <summary>
        /// These guard flags break the feedback loop between txtMail and the grid selection.
        /// </summary>
        private bool SelectionChanging;
        /// <summary>
        /// Set to true only while btnAddEmail_Click adds the new row to the local table, so that
        /// RowsAdded selects exactly that row.
        /// </summary>
        private bool AutoSelectNewRows;
        /// <summary>
        /// True while LoadTable is running; SelectionChanged then skips copying rows into txtMail.
        /// </summary>
        private bool LoadingTable;
        /// <summary>
        /// The dialog's result as read through MailAddress; it is null until OK, add or edit
        /// assigns it.
        /// </summary>
        private string mailAddress;
        // Designer components
        private IContainer components; // needed for Dispose(bool)
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private ToolTip toolTip1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lblHint;
        private System.Windows.Forms.Panel panel1;
        private IxleRia.RwDataGridView.RwDataGridView dgvEmailAdresses;
        private IxleRia.SolreLin.RwToolStrip rwToolStrip1;
        private System.Windows.Forms.ToolStripButton btnAddEmail;
        private System.Windows.Forms.ToolStripButton btnRemoveEmail;
        private System.Windows.Forms.ToolStripButton btnEditEmail;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmail;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDummy;
        /// <summary>
        /// Public, so callers can read or preset the address box directly.
        /// </summary>
        public IxleRia.SolreLin.RwTextBox txtMail;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.GroupBox groupHeadline;
        private System.Windows.Forms.Label lblHeadline;
        private Mekm3Sql Database;           // local MEKM database handle
        /// <summary>
        /// This is the local copy of the saved addresses and serves as the grid's data source. It
        /// is refilled by LoadTable.
        /// </summary>
        private MekmDataSetDa.DataSetDa.DaEmailAdressesDataTable dtEmailAdresses = new MekmDataSetDa.DataSetDa.DaEmailAdressesDataTable();

        /// <summary>
        /// Besides building and translating the form, this only registers text keys with their
        /// default wording; it does not set Database or a starting address.
        /// </summary>
        public frmCreateSelectDestinationMail()
        {
            InitializeComponent();
            Translate();
            // These keys are the same ones the other constructors and SetHeadline look up.
            MekmLanguages.Translate("MEKM3.frmCreate*\\@HeadlineUpdate", "Update für {0} Module");
            MekmLanguages.Translate("MEKM3.frmCreate*\\@HeadlineAction", "Aktion für {0} Module");
            MekmLanguages.Translate("MEKM3.frmCreate*\\@Modulstate", "Modulstatus");
            MekmLanguages.Translate("MEKM3.frmCreate*\\@InfoRead", "Informationen auslesen");
            MekmLanguages.Translate("MEKM3.frmCreate*\\@CommCenter", "Kommunikationszentrale");
            MekmLanguages.Translate("MEKM3.frmCreate*\\@ModulUpdate", "Modul-Update");
            MekmLanguages.Translate("MEKM3.frmCreate*\\@TeachStart", "Testfahrt starten");
            MekmLanguages.Translate("MEKM3.frmCreate*\\@TeachStop", "Testfahrt beenden");

            // These form-local keys are looked up again, with the same default texts, by the
            // message boxes in the OK, add, edit and remove handlers.
            Translate("InvalidEmailAddress", "Die angegebene E-Mail-Adresse ist ungültig!");
            Translate("AddEmailError", "Die E-Mail-Adresse '{0}' konnte nicht hinzugefügt werden!");
            Translate("EmailNameExisting", "Der E-Mail Name '{0}' wird bereits verwendet!\n({1})\n\nBitte verwenden Sie einen anderen Namen.");
            Translate("EmailExistingTitle", "Bitte verwenden Sie einen anderen Namen.");
            Translate("EmailEditError", "Fehler beim Ändern der E-Mail-Adresse!\nE-Mail-Adressen werden neu geladen!");
            Translate("ReallyDeleteEmails", "Wollen Sie die folgende(n) Adressen wirklich löschen?");
        }

        /// <summary>
        /// Standard variant: the headline group stays visible and shows its designer text until
        /// SetHeadline or SetHeadLine is called.
        /// </summary>
        public frmCreateSelectDestinationMail(Mekm3Sql  Database)
        {
            InitializeComponent();
            Translate();
            this.Database = Database;
            // Assigning the text raises TextChanged, which enables OK only if the saved address
            // passes the validity check.
            txtMail.Text = MekmUserSettings.UserSettings.LastOrderMailAddress;
            btnBack.Visible = false;
            btnOK.Image = NorbeVex.ToolIcons.Next.ToBitmap();
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// This is the list-only variant. The box and hint are hidden, so the result comes from the
        /// grid selection, and the given address preselects its row when the table loads.
        /// </summary>
        public frmCreateSelectDestinationMail(Mekm3Sql Database, string email)
        {
            InitializeComponent();
            Translate();
            // Turning off auto-size and allowing a sizable border lets the user resize the list,
            // whereas the designer makes a fixed, auto-sized dialog.
            AutoSize = false;
            FormBorderStyle = FormBorderStyle.Sizable;
            this.Database = Database;
            groupHeadline.Visible = false;
            // The box is hidden, but its text still drives the preselection in LoadTable and is
            // what OK returns.
            txtMail.Text = email;
            lblHint.Visible = false;
            txtMail.Visible = false;
            btnBack.Visible = false;
            // OK shows the plain translated text, at least 90 pixels wide, instead of the Next
            // arrow.
            btnOK.Image = null;
            btnOK.Text = MekmTranslator.CommonTranslations.OK;
            btnOK.MinimumSize = new System.Drawing.Size(90, 0);
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// Only CommCenter hides Back and centres on the parent. For the other types, Back
        /// stays visible and closes the dialog with DialogResult.Retry.
        /// </summary>
        public frmCreateSelectDestinationMail(Mekm3Sql Database, CenterTypes CenterType)
        {
            this.InitializeComponent();
            this.Database = Database;
            this.CenterType = CenterType;
            // The type picks the window icon and the translated title; a value not listed here
            // keeps the designer icon and title.
            switch (CenterType)
            {
                case CenterTypes.TeachStop:
                    Icon = MEKM3.DbIcons.MekmManagerIcons.OrderTeachStop;
                    Text = MekmTranslator.MekmLanguages.Translate(
                        "MEKM3.frmCreate*\\@TeachStop",
                        "Testfahrt beenden"
                    );
                    break;
                case CenterTypes.TeachStart:
                    Icon = MEKM3.DbIcons.MekmManagerIcons.OrderTeachStart;
                    Text = MekmTranslator.MekmLanguages.Translate(
                        "MEKM3.frmCreate*\\@TeachStart",
                        "Testfahrt starten"
                    );
                    break;
                case CenterTypes.ProgramCenter:
                    Icon = RessourceIcons.ProgramCenter;
                    Text = MekmTranslator.MekmLanguages.Translate(
                        "MEKM3.frmCreate*\\@ModulUpdate",
                        "Modul-Update"
                    );
                    break;
                case CenterTypes.StateCenter:
                    Icon = RessourceIcons.StateCenter;
                    Text = MekmTranslator.MekmLanguages.Translate(
                        "MEKM3.frmCreate*\\@Modulstate",
                        "Modulstatus"
                    );
                    break;
                case CenterTypes.InfoCenter:
                    Icon = RessourceIcons.InformationCenter;
                    Text = MekmTranslator.MekmLanguages.Translate(
                        "MEKM3.frmCreate*\\@InfoRead",
                        "Informationen auslesen"
                    );
                    break;
                case CenterTypes.CommCenter:
                    Icon = RessourceIcons.CommunicationCenter;
                    Text = MekmLanguages.Translate(
                        "MEKM3.frmCreate*\\@CommCenter",
                        "Kommunikationszentrale"
                    );
                    btnBack.Visible = false;
                    btnOK.Text = "OK";
                    StartPosition = FormStartPosition.CenterParent;
                    break;
            }

            // This runs for every type after the switch, so CommCenter also gets the Next
            // image next to its "OK" text.
            txtMail.Text = MekmUserSettings.UserSettings.LastOrderMailAddress;
            // Back has DialogResult Retry, so it closes the dialog without running btnOK_Click;
            // MailAddress and the saved last address stay unchanged.
            btnBack.Image = NorbeVex.ToolIcons.Prev.ToBitmap();
            btnOK.Image = NorbeVex.ToolIcons.Next.ToBitmap();
        }

        /// <summary>
        /// Read by the caller after the dialog returns DialogResult.OK.
        /// </summary>
        public string MailAddress => mailAddress;

        /// <summary>
        /// Add and edit also assign this, so after Cancel it can hold the last added or edited
        /// address.
        /// </summary>
        private void SetMailAddress(string str)
        {
            mailAddress = str;
        }

        public void SetHeadline(int ModulesNeedUpdate)
        {
            // A negative count hides the headline but the label text is still set. Only ProgramCenter
            // gets the update wording; for example, 3 gives "Update für 3 Module". Every other
            // type gets the action wording.
            groupHeadline.Visible = (ModulesNeedUpdate >= 0);
            if (CenterType == CenterTypes.ProgramCenter)
            {
                lblHeadline.Text = string.Format(
                    MekmTranslator.MekmLanguages.Translate(
                        "MEKM3.frmCreate*\\@HeadlineUpdate",
                        "Update für {0} Module"
                    ),
                    ModulesNeedUpdate.ToString()
                );
            }
            else
            {
                lblHeadline.Text = string.Format(
                    MekmTranslator.MekmLanguages.Translate(
                        "MEKM3.frmCreate*\\@HeadlineAction",
                        "Aktion für {0} Module"
                    ),
                    ModulesNeedUpdate.ToString()
                );
            }
        }

        /// <summary>
        /// This changes only the text, not the headline's visibility.
        /// </summary>
        public void SetHeadLine(string ModulName)
        {
            lblHeadline.Text = ModulName;
        }

        private void txtMail_TextChanged(object sender, EventArgs e)
        {
            btnOK.Enabled = PhpMail.IsEmailValid(txtMail.Text);
            // Typing by hand drops the grid selection so the list never shows a row that differs
            // from the box. When the text is set from a selection, SelectionChanging is true and
            // the selection stays.
            if (!SelectionChanging)
            {
                dgvEmailAdresses.ClearSelection();
            }
        }

        /// <summary>
        /// Also reached through AcceptButton (Enter) and from the grid's double-click handler,
        /// which passes null arguments.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                SetMailAddress(txtMail.Text);
            }
            catch (FormatException ex)
            {
                MessageBox.Show(this, Translate("InvalidEmailAddress", "Die angegebene E-Mail-Adresse ist ungültig!") + "\n\n" + ex.Message,
                    "Mobile Easykey Manager", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The next dialog built with the first or third constructor preloads this address.
            MekmUserSettings.UserSettings.LastOrderMailAddress = txtMail.Text;
            // The caller sees this result; without it, Close alone would leave the dialog result
            // at None.
            this.DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Binding and loading wait until the form is shown, so the preselection can use whatever
        /// txtMail holds by then, including text set by the caller after construction.
        /// </summary>
        private void frmSelectDestinationMail_Shown(object sender, EventArgs e)
        {
            // The row height follows the user's icon size; for example, an IconHeight of 24 gives
            // 28-pixel rows. AutoSizeRowsMode must be None or the designer's AllCells setting
            // overrides the template height.
            dgvEmailAdresses.RowTemplate.Height = MekmUserSettings.UserSettings.IconHeight + 4;
            dgvEmailAdresses.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            // This must come before binding, otherwise the data table's columns are added next to
            // the designer columns, which bind through DataPropertyName "Name" and "Email".
            dgvEmailAdresses.AutoGenerateColumns = false;
            // The grid is bound only once; later LoadTable calls refill the same table object, so
            // the binding stays in place.
            dgvEmailAdresses.DataSource = dtEmailAdresses;
            LoadTable();
        }

        private void LoadTable()
        {
            // LoadingTable keeps SelectionChanged from copying rows into txtMail while Fill and
            // ClearSelection move the selection, and SelectionChanging keeps txtMail_TextChanged
            // from clearing the grid during the reload. The finally block resets both flags on
            // every exit, including the early return and a failed Fill.
            LoadingTable = true;
            SelectionChanging = true;
            try
            {
                // Rows arriving from Fill raise RowsAdded, which leaves them unselected because
                // AutoSelectNewRows is false at this point.
                Database.Da.taEmailAdresses.Fill(dtEmailAdresses);
                dgvEmailAdresses.ClearSelection();
                foreach (DataGridViewRow row in dgvEmailAdresses.Rows)
                {
                    string mailAdress = (string)row.Cells[colEmail.Index].Value;
                    // The match ignores case by comparing both sides upper-cased with the
                    // invariant culture.
                    if (mailAdress.ToUpperInvariant() == txtMail.Text.ToUpperInvariant())
                    {
                        LoadingTable = false;
                        SelectionChanging = false;
                        row.Selected = true;
                        // Only the first matching row is selected; if no row matches, the grid
                        // stays with no selection and txtMail keeps its text.
                        return; // found
                    }
                }
            }
            finally
            {
                LoadingTable = false;
                SelectionChanging = false;
            }
        }

        private void dgvEmailAdresses_SelectionChanged(object sender, EventArgs e)
        {
            // These two lines run on every selection change, including during loads, so the Edit
            // and Remove buttons always follow the grid even while LoadingTable suppresses the
            // copy into txtMail.
            btnEditEmail.Enabled = dgvEmailAdresses.SelectedRows.Count == 1;
            btnRemoveEmail.Enabled = dgvEmailAdresses.SelectedRows.Count > 0;
            if (dgvEmailAdresses.SelectedRows.Count > 0 && !LoadingTable)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                foreach (DataGridViewRow row in dgvEmailAdresses.SelectedRows)
                {
                    if (sb.Length > 0) sb.Append(", ");
                    sb.Append((string)row.Cells[colEmail.Index].Value);
                }
                // This keeps the text update below from clearing the selection it came from. If
                // several rows are selected, their addresses are joined with ", ".
                SelectionChanging = true;
                try { txtMail.Text = sb.ToString(); } finally { SelectionChanging = false; }
            }
        }

        private void btnAddEmail_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog once the loop ends, whether by success, Cancel
            // or closing the dialog.
            using (frmEmailAddress dlg = new frmEmailAddress())
            {
                // Every retry reopens the same dialog instance, so the values the user entered are
                // still there.
                while (dlg.ShowDialog() == DialogResult.OK)
                {
                    // The address is assigned before the insert, so mailAddress holds it even if
                    // the insert then fails.
                    try { SetMailAddress(dlg.EmailAddress); }
                    catch (FormatException ex)
                    {
                        if (MessageBox.Show(this, Translate("InvalidEmailAddress", "Die angegebene E-Mail-Adresse ist ungültig!") + "\n\n" + ex.Message,
                            "Mobile Easykey Manager", MessageBoxButtons.RetryCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                            return;
                        continue; // retry loop
                    }
                    // The message stays empty when Insert returns a count other than 1 without
                    // throwing, so the error box then shows no detail.
                    string errorMessage = "";
                    try
                    {
                        // Insert returns the affected row count. Only 1 counts as success, and
                        // only then is the local table updated.
                        if (Database.Da.taEmailAdresses.Insert(dlg.EmailName, dlg.EmailAddress) == 1)
                        {
                            // With this flag set, the row added below is selected in RowsAdded,
                            // and that selection puts the new address into txtMail. The finally
                            // block resets the flag so rows added by a later Fill are not
                            // auto-selected.
                            AutoSelectNewRows = true;
                            try
                            {
                                // This only adds the row to the local table; the database row
                                // already exists from Insert.
                                dtEmailAdresses.AddDaEmailAdressesRow(dlg.EmailName, dlg.EmailAddress, false);
                            }
                            finally { AutoSelectNewRows = false; }
                            break; // success
                        }
                    }
                    catch (Exception ex) { errorMessage = ex.Message; }

                    // After a failed insert, the name lookup tells the two cases apart. Null means
                    // the name is free, so the error is shown with Retry or Cancel. A found
                    // address means the name is taken, and OK reopens the dialog to pick another
                    // name.
                    string existingEmail = (string)Database.Da.taEmailAdresses.GetEmailByName(dlg.EmailName);
                    if (existingEmail == null)
                    {
                        if (MessageBox.Show(this, string.Format(Translate("AddEmailError", "Die E-Mail-Adresse '{0}' konnte nicht hinzugefügt werden!"), dlg.EmailName) + "\n\n" + errorMessage,
                            "Mobile Easykey Manager", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error) != DialogResult.Cancel)
                            continue;
                        // Cancel leaves the loop without adding anything locally.
                        break;
                    }
                    // OK here continues the loop and reopens the same dialog so the user can pick
                    // another name; Cancel ends the add.
                    if (MessageBox.Show(this, string.Format(Translate("EmailNameExisting", "Der E-Mail Name '{0}' wird bereits verwendet!\n({1})\n\nBitte verwenden Sie einen anderen Namen."), dlg.EmailName, existingEmail),
                        "Mobile Easykey Manager", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                        break;
                }
            }
        }

        /// <summary>
        /// Acts only when exactly one row is selected, which is the same condition that enables the
        /// Edit button.
        /// </summary>
        private void btnEditEmail_Click(object sender, EventArgs e)
        {
            if (dgvEmailAdresses.SelectedRows.Count == 1)
            {
                // The current name and address are the dialog's starting values; the name is what
                // identifies the entry in UpdateEmail and FindByName.
                string emailName = (string)dgvEmailAdresses.SelectedRows[0].Cells[colName.Index].Value;
                string email = (string)dgvEmailAdresses.SelectedRows[0].Cells[colEmail.Index].Value;
                using (frmEmailAddress dlg = new frmEmailAddress(emailName, email))
                {
                    while (true)
                    {
                        if (dlg.ShowDialog() != DialogResult.OK)
                            return;
                        // The loop ends only after an accepted dialog whose address was stored, or
                        // returns when the user cancels either the dialog or the warning.
                        try { SetMailAddress(dlg.EmailAddress); break; }
                        catch (FormatException ex)
                        {
                            if (MessageBox.Show(this, Translate("InvalidEmailAddress", "Die angegebene E-Mail-Adresse ist ungültig!") + "\n\n" + ex.Message,
                                "Mobile Easykey Manager", MessageBoxButtons.RetryCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                                return;
                        }
                    }
                    // Entries are keyed by name. Anything other than exactly one updated row means
                    // the stored list no longer matches, so the whole table is reloaded.
                    if (Database.Da.taEmailAdresses.UpdateEmail(dlg.EmailAddress, dlg.EmailName) == 1)
                    {
                        // FindByName looks the row up by its key, the name, in the local table.
                        MekmDataSetDa.DataSetDa.DaEmailAdressesRow row = dtEmailAdresses.FindByName(dlg.EmailName);
                        if (row != null)
                        {
                            // Changing the bound row updates the grid cell without a reload.
                            row.Email = dlg.EmailAddress;
                            // The selection itself has not changed, so the handler is called by
                            // hand to put the edited address into txtMail.
                            dgvEmailAdresses_SelectionChanged(null, null);
                        }
                    }
                    else
                    {
                        MessageBox.Show(this, Translate("EmailEditError", "Fehler beim Ändern der E-Mail-Adresse!\nE-Mail-Adressen werden neu geladen!"),
                            "Mobile Easykey Manager", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // The reload reselects the row matching txtMail, which still holds the
                        // text from before the edit, because the failed edit did not change the
                        // box.
                        LoadTable();
                    }
                }
            }
        }

        private void btnRemoveEmail_Click(object sender, EventArgs e)
        {
            if (dgvEmailAdresses.SelectedRows.Count > 0)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                foreach (DataGridViewRow row in dgvEmailAdresses.SelectedRows)
                {
                    if (sb.Length > 0) sb.Append("\n");
                    sb.Append((string)row.Cells[colName.Index].Value);
                    // Each selected entry appears on its own line as Name <address> in the
                    // confirmation text.
                    sb.Append(" <"); sb.Append((string)row.Cells[colEmail.Index].Value); sb.Append(">");
                }
                if (MessageBox.Show(this, Translate("ReallyDeleteEmails", "Wollen Sie die folgende(n) Adressen wirklich löschen?") + "\n\n" + sb.ToString(),
                    "Mobile Easykey Manager", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The grid is not changed until LoadTable runs, so the rows of this loop
                    // remain valid while each one is deleted from the database.
                    foreach (DataGridViewRow row in dgvEmailAdresses.SelectedRows)
                    {
                        // Rows are deleted by name. The reload afterwards rebuilds the list and
                        // reselects any row that still matches txtMail.
                        Database.Da.taEmailAdresses.DeleteByName((string)row.Cells[colName.Index].Value);
                    }
                    LoadTable();
                }
            }
        }

        /// <summary>
        /// Selects a newly added row only while btnAddEmail_Click has AutoSelectNewRows set; in
        /// every other case, added rows are ignored.
        /// </summary>
        private void dgvEmailAdresses_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (AutoSelectNewRows)
            {
                DataGridViewRow row = dgvEmailAdresses.Rows[e.RowIndex];
                // Any existing selection is cleared first so the new row ends up as the only
                // selected row.
                if (dgvEmailAdresses.SelectedRows.Count == 1)
                {
                    dgvEmailAdresses.ClearSelection();
                }
                // Because LoadingTable is false here, this selection raises SelectionChanged,
                // which copies the new address into txtMail and enables Edit and Remove.
                row.Selected = true;
            }
        }

        private void dgvEmailAdresses_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // Selecting the clicked cell moves the selection, which copies its address into
                // txtMail before OK is processed. A RowIndex of -1 is the header row and is
                // ignored.
                dgvEmailAdresses.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                // Calling the handler directly accepts the dialog at once, without going through
                // the OK button.
                btnOK_Click(null, null);
            }
        }

        /// <summary>
        /// The components container owns toolTip1; the other controls are disposed by the base form
        /// as its children.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the headline group, the destination group with the hint, the box, the toolbar
        /// and the grid, and below them the Back, OK and Cancel buttons. It wires TextChanged, the
        /// button clicks, the grid's SelectionChanged, RowsAdded and CellDoubleClick events, and
        /// the form's Shown event. Cancel returns DialogResult.Cancel through its DialogResult and
        /// the form's CancelButton. The grid allows only single, read-only row selection, and its
        /// columns bind by DataPropertyName.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCreateSelectDestinationMail));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblHint = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgvEmailAdresses = new IxleRia.RwDataGridView.RwDataGridView();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDummy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rwToolStrip1 = new IxleRia.SolreLin.RwToolStrip();
            this.btnAddEmail = new System.Windows.Forms.ToolStripButton();
            this.btnEditEmail = new System.Windows.Forms.ToolStripButton();
            this.btnRemoveEmail = new System.Windows.Forms.ToolStripButton();
            this.txtMail = new IxleRia.SolreLin.RwTextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnBack = new System.Windows.Forms.Button();
            this.lblHeadline = new System.Windows.Forms.Label();
            this.groupHeadline = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmailAdresses)).BeginInit();
            this.rwToolStrip1.SuspendLayout();
            this.groupHeadline.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel6, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupHeadline, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(4, 4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(427, 336);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.AutoSize = true;
            this.tableLayoutPanel6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel6.ColumnCount = 3;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel6.Controls.Add(this.btnCancel, 2, 0);
            this.tableLayoutPanel6.Controls.Add(this.btnOK, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.btnBack, 0, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(145, 285);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(279, 48);
            this.tableLayoutPanel6.TabIndex = 7;
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Location = new System.Drawing.Point(189, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Padding = new System.Windows.Forms.Padding(2);
            this.btnCancel.Size = new System.Drawing.Size(87, 42);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.AutoSize = true;
            this.btnOK.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOK.Image = MEKM3.Properties.Resources.Sign26;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOK.Location = new System.Drawing.Point(96, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Padding = new System.Windows.Forms.Padding(2);
            this.btnOK.Size = new System.Drawing.Size(87, 42);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "Start";
            this.btnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox1.Controls.Add(this.tableLayoutPanel2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 49);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(8);
            this.groupBox1.Size = new System.Drawing.Size(421, 230);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Übertragungsziel:";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.lblHint, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel1, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.txtMail, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(8, 21);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(405, 201);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // lblHint
            // 
            this.lblHint.AutoSize = true;
            this.lblHint.Location = new System.Drawing.Point(3, 0);
            this.lblHint.Name = "lblHint";
            this.lblHint.Size = new System.Drawing.Size(399, 26);
            this.lblHint.TabIndex = 2;
            this.lblHint.Text = "Geben Sie die E-Mail-Adresse an, an die die Aufträge gesendet werden sollen oder wählen Sie aus der unten stehenden Liste eine aus.";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.dgvEmailAdresses);
            this.panel1.Controls.Add(this.rwToolStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 55);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(399, 143);
            this.panel1.TabIndex = 3;
            // 
            // dgvEmailAdresses
            // 
            this.dgvEmailAdresses.AllowUserToAddRows = false;
            this.dgvEmailAdresses.AllowUserToDeleteRows = false;
            this.dgvEmailAdresses.AllowUserToResizeRows = false;
            this.dgvEmailAdresses.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvEmailAdresses.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvEmailAdresses.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvEmailAdresses.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SunkenHorizontal;
            this.dgvEmailAdresses.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEmailAdresses.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colName,
            this.colEmail,
            this.colDummy});
            this.dgvEmailAdresses.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvEmailAdresses.Location = new System.Drawing.Point(0, 25);
            this.dgvEmailAdresses.MultiSelect = false;
            this.dgvEmailAdresses.Name = "dgvEmailAdresses";
            this.dgvEmailAdresses.ReadOnly = true;
            this.dgvEmailAdresses.RowHeadersVisible = false;
            this.dgvEmailAdresses.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEmailAdresses.Size = new System.Drawing.Size(395, 114);
            this.dgvEmailAdresses.TabIndex = 1;
            this.dgvEmailAdresses.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEmailAdresses_CellDoubleClick);
            this.dgvEmailAdresses.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvEmailAdresses_RowsAdded);
            this.dgvEmailAdresses.SelectionChanged += new System.EventHandler(this.dgvEmailAdresses_SelectionChanged);
            // 
            // colName
            // 
            this.colName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colName.DataPropertyName = "Name";
            this.colName.HeaderText = "Name";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            this.colName.Width = 60;
            // 
            // colEmail
            // 
            this.colEmail.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colEmail.DataPropertyName = "Email";
            this.colEmail.HeaderText = "E-Mail-Adresse";
            this.colEmail.Name = "colEmail";
            this.colEmail.ReadOnly = true;
            this.colEmail.Width = 102;
            // 
            // colDummy
            // 
            this.colDummy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDummy.HeaderText = "";
            this.colDummy.Name = "colDummy";
            this.colDummy.ReadOnly = true;
            this.colDummy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // rwToolStrip1
            // 
            this.rwToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.rwToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddEmail,
            this.btnEditEmail,
            this.btnRemoveEmail});
            this.rwToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.rwToolStrip1.Name = "rwToolStrip1";
            this.rwToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.rwToolStrip1.Size = new System.Drawing.Size(395, 25);
            this.rwToolStrip1.TabIndex = 0;
            this.rwToolStrip1.Text = "rwToolStrip1";
            // 
            // btnAddEmail
            // 
            this.btnAddEmail.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAddEmail.Image = MEKM3.Properties.Resources.EmailNew;
            this.btnAddEmail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddEmail.Name = "btnAddEmail";
            this.btnAddEmail.Size = new System.Drawing.Size(23, 22);
            this.btnAddEmail.Text = "Neue E-Mail-Adresse hinzufügen";
            this.btnAddEmail.Click += new System.EventHandler(this.btnAddEmail_Click);
            // 
            // btnEditEmail
            // 
            this.btnEditEmail.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEditEmail.Image = MEKM3.Properties.Resources.EmailEdit;
            this.btnEditEmail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEditEmail.Name = "btnEditEmail";
            this.btnEditEmail.Size = new System.Drawing.Size(23, 22);
            this.btnEditEmail.Text = "E-Mail-Adresse ändern";
            this.btnEditEmail.Click += new System.EventHandler(this.btnEditEmail_Click);
            // 
            // btnRemoveEmail
            // 
            this.btnRemoveEmail.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRemoveEmail.Image = MEKM3.Properties.Resources.Delete;
            this.btnRemoveEmail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRemoveEmail.Name = "btnRemoveEmail";
            this.btnRemoveEmail.Size = new System.Drawing.Size(23, 22);
            this.btnRemoveEmail.Text = "E-Mail-Adresse löschen";
            this.btnRemoveEmail.Click += new System.EventHandler(this.btnRemoveEmail_Click);
            // 
            // txtMail
            // 
            this.txtMail.BackColor = System.Drawing.SystemColors.Window;
            this.txtMail.BackColorHighlite = System.Drawing.Color.FromArgb(255, 255, 160);
            this.txtMail.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtMail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMail.Location = new System.Drawing.Point(3, 29);
            this.txtMail.Name = "txtMail";
            this.txtMail.Size = new System.Drawing.Size(399, 20);
            this.txtMail.TabIndex = 4;
            this.txtMail.TextChanged += new System.EventHandler(this.txtMail_TextChanged);
            // 
            // btnBack
            // 
            this.btnBack.AutoSize = true;
            this.btnBack.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnBack.DialogResult = System.Windows.Forms.DialogResult.Retry;
            this.btnBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBack.Image = MEKM3.Properties.Resources.Sign25;
            this.btnBack.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBack.Location = new System.Drawing.Point(3, 3);
            this.btnBack.Name = "btnBack";
            this.btnBack.Padding = new System.Windows.Forms.Padding(2);
            this.btnBack.Size = new System.Drawing.Size(87, 42);
            this.btnBack.TabIndex = 2;
            this.btnBack.Text = "Zurück";
            this.btnBack.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnBack.UseVisualStyleBackColor = true;
            // 
            // lblHeadline
            // 
            this.lblHeadline.AutoSize = true;
            this.lblHeadline.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeadline.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeadline.Location = new System.Drawing.Point(3, 16);
            this.lblHeadline.Name = "lblHeadline";
            this.lblHeadline.Padding = new System.Windows.Forms.Padding(8, 0, 8, 8);
            this.lblHeadline.Size = new System.Drawing.Size(65, 21);
            this.lblHeadline.TabIndex = 0;
            this.lblHeadline.Text = "~label7";
            // 
            // groupHeadline
            // 
            this.groupHeadline.AutoSize = true;
            this.groupHeadline.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupHeadline.Controls.Add(this.lblHeadline);
            this.groupHeadline.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupHeadline.Location = new System.Drawing.Point(3, 3);
            this.groupHeadline.Name = "groupHeadline";
            this.groupHeadline.Size = new System.Drawing.Size(421, 40);
            this.groupHeadline.TabIndex = 8;
            this.groupHeadline.TabStop = false;
            // 
            // frmCreateSelectDestinationMail
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(435, 344);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCreateSelectDestinationMail";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Zieladresse auswählen";
            this.Shown += new System.EventHandler(this.frmSelectDestinationMail_Shown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmailAdresses)).EndInit();
            this.rwToolStrip1.ResumeLayout(false);
            this.rwToolStrip1.PerformLayout();
            this.groupHeadline.ResumeLayout(false);
            this.groupHeadline.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
