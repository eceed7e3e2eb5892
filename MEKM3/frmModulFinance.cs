/*
 * Edits one finance invoice, or an original invoice together with its split parts and credits, in
 * a dialog backed by the in-memory table dtFiInvoice. The constructor either builds a fresh
 * unsaved row or loads rows by ID through the finance table adapter. It then picks the row held in
 * financeRow, and when several rows come back it fills dgvInvoices with original, split and credit
 * lines. GetFitSplitAmount and GetFitCreditAmount read that same table and financeRow to work out
 * how much a split part or a credit can still take. The saved window layout is chosen by the form
 * Name, which carries an "Ex" suffix while the grid panel is open; closing saves under the
 * matching name. The Shown and Layout handlers then preselect a grid row and keep the documents
 * splitter sized.
 */
using System;
using static MEKM3.MekmUserSettings;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using MEKM3;
using IxleRia.RwDataGridView;
using MekmTranslator;
using MEKM3;
using MEKM3.DbIcons;
using ValsaRa;
using static ValsaRa.MekmDsys;
using System.Linq;
using System.Data;
using ElviLix;
using static ValsaRa.DataSetDfinance;

namespace MEKM3
{
    public partial class frmModulFinance : TransForm
    {
        private Mekm3Sql database;
        /// <summary>
        /// Working copy of every row loaded for this dialog: the invoice alone, or the whole family
        /// of original, splits and credits. The amount helpers and the count properties all scan
        /// it.
        /// </summary>
        private ValsaRa.DataSetDfinance.FiInvoiceDataTable dtFiInvoice = new ValsaRa.DataSetDfinance.FiInvoiceDataTable();
        /// <summary>
        /// The row shown in the edit fields. For a family it is the split original, or the only
        /// non-credit row; it stays null when that choice is ambiguous.
        /// </summary>
        private ValsaRa.DataSetDfinance.FiInvoiceRow financeRow;
        /// <summary>
        /// Starts true and is cleared only once financeRow has been chosen (and, for a family, once
        /// the grid is filled).
        /// </summary>
        private bool initializing = true;
        /// <summary>
        /// The current culture's NumberFormat can be read-only, so a writable clone is taken before
        /// its CurrencySymbol is blanked in the constructor.
        /// </summary>
        private NumberFormatInfo nfi = (NumberFormatInfo)CultureInfo.CurrentUICulture.NumberFormat.Clone();
        /// <summary>
        /// Cost types offered in cmbCostType, keyed by their configured ID so that a stored ID maps
        /// straight to its entry.
        /// </summary>
        private Dictionary<int, CostType> CostTypes = new Dictionary<int, CostType>();
        private ValsaRa.SoftwareUser actualSoftwareUser;

        private bool mayInvoiceAddEdit = true;
        private bool mayInvoiceDelete = true;
        private bool maySplitAddEdit = true;
        private bool maySplitDelete = true;
        private bool mayCreditAddEdit = true;
        private bool mayCreditDelete = true;
        private bool mayDocumentsView = true;
        private bool mayDocumentsOpen = true;
        private bool mayDocumentsAddEdit = true;
        private bool mayDocumentsDelete = true;
        
        /// <summary>
        /// Height of the upper pane of splitContainer2, measured in the Shown handler;
        /// splitContainer2_Layout compares against it to decide which pane stays fixed.
        /// </summary>
        private int OptimumPanel1Height;

        /// <summary>
        /// Row indexes in tableLayoutPanel2, read once so that the row heights of the two module
        /// pickers can be set directly.
        /// </summary>
        private int tvcmbModulesOrScope_RowIndex;
        private int tvcmbModules_RowIndex;

        private Dictionary<Guid, Guid> NeedReCalc = new Dictionary<Guid, Guid>();
        private List<Guid> NewRows = new List<Guid>();
        private Dictionary<Guid, Guid?> DelRows = new Dictionary<Guid, Guid?>();
        private List<Change> Changes = new List<Change>();

        bool isNewInvoice;
        private Guid? PreselectID;
        private ValsaRa.DataSetDfinance.FiInvoiceRow editRow;
        /// <summary>
        /// Set when the first load held rows flagged IsDeleted, so the family reload uses the
        /// adapter query that includes deleted rows.
        /// </summary>
        private bool showDeleted;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lblModul;
        private System.Windows.Forms.Label lblCompany;
        private System.Windows.Forms.Label lblPersonName;
        private System.Windows.Forms.Label lblDescription;
        private IxleRia.SolreLin.RwTextBox txtPersonName;
        private IxleRia.SolreLin.RwTextBox txtDescription;
        private System.Windows.Forms.Label lblInvoiceNr;
        private System.Windows.Forms.Label lblInvoiceDate;
        private System.Windows.Forms.Label lblCostType;
        private System.Windows.Forms.Label lblPeriod;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.Label lblMonthlyRate;
        private System.Windows.Forms.Label lblDoNotInvoice;
        private IxleRia.SolreLin.RwTextBox txtInvoiceNr;
        private IxleRia.SolreLin.ctrlDateTimePickerAutoSizeEndEdit dtpInvoiceDate;
        private System.Windows.Forms.Panel panelHeadline;
        private IxleRia.SolreLin.RwTextBox txtInvoiceName;
        private IxleRia.SolreLin.ctrlDropDownAutoSize cmbCostType;
        private System.Windows.Forms.CheckBox chkDoNotInvoice;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelPeriod;
        private IxleRia.SolreLin.ctrlDropDownAutoSize cmbPeriod;
        private IxleRia.SolreLin.ctrlDropDownAutoSize cmbPeriodUnit;
        private System.Windows.Forms.TextBox txtMonthlyRate;
        private System.Windows.Forms.Panel panel1;
        private IxleRia.SolreLin.FenneLia cmbSplit;
        private System.Windows.Forms.Label lblDeactivatedFrom;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelDeaktivated;
        private System.Windows.Forms.TextBox txtDeactivatedFrom;
        private System.Windows.Forms.Button btnDeactivateNow;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private ctrlDatabaseComboText icmbCompany;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private IxleRia.SolreLin.RwNumericUpDown numAmount;
        private IxleRia.SolreLin.RwNumericUpDown numAmountPercent;
        private IxleRia.SolreLin.RwNumericUpDown numPeriod;
        private IxleRia.RwDataGridView.RwDataGridView dgvInvoices;
        private System.Windows.Forms.Button btnCredit;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAltAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDummy;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Label lblInvoiceName;
        private System.Windows.Forms.Label lblHeadline;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelError;
        private System.Windows.Forms.Label lblError;
        private ctrlTreeLinkCombo tvcmbModules;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Label lblModulOrScope;
        private ctrlTreeLinkCombo tvcmbModulesOrScope;
        private System.Windows.Forms.PictureBox picSplitLocked;
        private System.Windows.Forms.PictureBox picCreditLocked;
        private System.Windows.Forms.PictureBox picDeleteLocked;
        private ctrlInvoiceDocuments DocumentsList;
        private System.Windows.Forms.Button btnSetRest;
        private System.Windows.Forms.GroupBox groupBoxDocuments;
        private System.Windows.Forms.PictureBox picDeactivateNowLocked;
        private ctrlModulFinanceAltUnitDropDown cmbAltAmountUnit;
        private System.Windows.Forms.Label lblOriginalAmount;
        private System.Windows.Forms.Label lblUnassignedModulID;
        private System.Windows.Forms.Label lblUnassignedScopeID;
        private System.Windows.Forms.TextBox txtUnassignedModulID;
        private System.Windows.Forms.TextBox txtUnassignedScopeID;

        /// <summary>
        /// Runs the designer setup and then calls Translate for each message key with its default
        /// German text; it loads no data and attaches no table handlers.
        /// </summary>
        public frmModulFinance()
        {
            InitializeComponent();
            Translate();

            Translate("NewInvoice", "Neue Rechnung");
            Translate("Split", "Rechnungs-Split");
            Translate("SplitNotPossible", "Sie müssen die Änderungen zuerst mit 'OK' speichern\nbevor Sie diese Rechnung splitten können!");
            Translate("CreditNotPossible", "Sie müssen die Änderungen zuerst mit 'OK' speichern\nbevor Sie eine Gutschrift zu dieser Rechnung erstellen können!");
            Translate("CreditFromNotFound", "Zugehörige Rechnung nicht gefunden!");
            Translate("CannotSplitInvoiceWithCredit", "Eine Rechnung, zu der bereits Gutschriften\nerstellt wurden, kann nicht gesplitted werden.");
            Translate("CreditExceedAmount", "Der Gesamtbetrag ({0}) darf nicht kleiner\nals die Summe aller Gutschriften ({1}) sein!");
            Translate("CreditToHigh", "Die Summe aller Gutschriften ({0}) darf\nnicht größer als der Rechnungsbetrag ({1}) sein!");
            Translate("InXSplit", "in {0} Teile");

            Translate("CannotCreditScope", "Für eine Rechnung, die einem Bereich zugeordnet ist,\nkann keine Gutschrift erstellt werden!");
            Translate("CannotCreditSplit", "Für eine gesplittete Rechnung kann keine Gutschrift erstellt werden!");
            Translate("CannotCreditRent", "Für den Kostentyp '{0}' kann keine Gutschrift erstellt werden!");
            Translate("CreditSplitInstead", "Erstellen Sie die Gutschrift statt dessen für eine Teilrechnung.");
            Translate("CreditMissingData", "Sie müssen zuerst {0}, {1}, {2} und {3} eingeben,\nbevor eine Gutschrift erstellt werden kann.");
            Translate("SplitFirstOrUseModul", "Splitten Sie die Rechnung und erstellen\nSie die Gutschrift für eine Teilrechnung\noder weisen Sie die Rechnung einem Modul zu.");

            Translate("CannotSplitCredit", "Eine Gutschrift kann nicht gesplittet werden!");
            Translate("CannotSplitInvoiceWithCredit", "Eine Rechnung, zu der bereits Gutschriften erstellt\nwurden, kann nicht mehr gesplittet werden!");
            Translate("SplitMissingData", "Sie müssen zuerst {0}, {1} und {2} eingeben,\nbevor eine Rechnung gesplittet werden kann.");
            Translate("CannotSplitWithoutModulOrScope", "Eine Rechnung kann nur gesplittet werden,\nwenn ihr ein Modul oder ein Bereich zugewiesen ist!");
            Translate("CannotSplitWithoutModul", "Eine Teilrechnung kann nur gesplittet werden,\nwenn ihr ein Modul zugewiesen ist!");
            Translate("ButtonOKCannotUseScope", "Eine Rechnung, die einem Bereich zugeordnet ist, muss gesplittet sein!");
            Translate("ButtonOKSplitOrUseModul", "Splitten Sie die Rechnung oder weisen Sie die Rechnung einem Modul zu.");

            Translate("InvoiceAlreadyExists", "Rechnung existiert schon");
            Translate("InvoiceAlreadyExistsText", "Eine Rechnung der Firma {0}\nmit der Rechnungsnummer {1}\nexistiert bereits!");

            Translate("SplittHint", "TIPP: Wenn Sie ein und dieselbe Rechnungsnummer\n(mit jeweils Teilbeträgen) mehrfach verwenden wollen,\nkönnen Sie die bereits vorhandene Rechnung splitten.");

            Translate("running", "fortlaufend");
            Translate("one-time", "einmalig");
        }

        /// <summary>
        /// Opens an existing invoice when ID is set, or builds a new one when ID is Guid.Empty.
        /// ModulID preselects the module of a new invoice, SelectedGroups seeds both module
        /// pickers, and SwAdmins is passed on to the documents list.
        /// </summary>
        public frmModulFinance(Mekm3Sql Database, ValsaRa.DataSetDg.DgSwAdminDataTable SwAdmins, Guid ID, Guid? ModulID, List<Guid> SelectedGroups, ValsaRa.SoftwareUser ActualSoftwareUser)
        {
            InitializeComponent();

            Translate(); //include new Buttons designed in Designer

            isNewInvoice = ID == Guid.Empty;

            // Local copy of the requested ID; it is stored in PreselectID only when a multi-row
            // family is shown, so the Shown handler can select that line.
            Guid PreselectId = ID;

            // Amounts are formatted with this number format without a currency sign; numAmount
            // carries the sign as its Unit.
            nfi.CurrencySymbol = "";

            lblModul.Text = CommonTranslations.Modul;
            lblModulOrScope.Text = CommonTranslations.Modul;

            lblCompany.Text = CommonTranslations.InvoiceCompany;
            lblPersonName.Text = CommonTranslations.InvoicePerson;
            lblDescription.Text = CommonTranslations.Description;
            lblCostType.Text = CommonTranslations.InvoiceCostType;
            lblPeriod.Text = CommonTranslations.InvoicePeriod;
            lblMonthlyRate.Text = CommonTranslations.EffectiveMonthlyRate;

            numAmount.Unit = MekmDatabaseSettings.FinanceCurrencySign;

            txtInvoiceName.Dock = DockStyle.Fill;

            tvcmbModules.Dock = DockStyle.Fill;
            tvcmbModulesOrScope.Dock = DockStyle.Fill;

            icmbCompany.Dock = DockStyle.Fill;
            txtPersonName.Dock = DockStyle.Fill;
            txtDescription.Dock = DockStyle.Fill;

            txtInvoiceNr.Dock = DockStyle.Fill;

            database = Database;
            actualSoftwareUser = ActualSoftwareUser;

            // The combined module-or-scope picker gets a fixed row height. For example, an
            // IconHeight of 16 with a vertical margin of 6 gives 16 + 6 + 2 + 4 = 28 pixels, 4
            // more than the picker's ItemHeight.
            tvcmbModulesOrScope_RowIndex = tableLayoutPanel2.GetRow(tvcmbModulesOrScope);
            tableLayoutPanel2.RowStyles[tvcmbModulesOrScope_RowIndex].SizeType = SizeType.Absolute;
            tableLayoutPanel2.RowStyles[tvcmbModulesOrScope_RowIndex].Height = UserSettings.IconHeight + tvcmbModulesOrScope.Margin.Vertical + 2 + 4;

            // The plain module picker's row is given height 0, so only the module-or-scope picker
            // takes up space here.
            tvcmbModules_RowIndex = tableLayoutPanel2.GetRow(tvcmbModules);
            tableLayoutPanel2.RowStyles[tvcmbModules_RowIndex].SizeType = SizeType.Absolute;
            tableLayoutPanel2.RowStyles[tvcmbModules_RowIndex].Height = 0;

            tvcmbModulesOrScope.ItemHeight = UserSettings.IconHeight + tvcmbModulesOrScope.Margin.Vertical + 2;
            tvcmbModulesOrScope.LinkIDName = "ModulLinkID";
            tvcmbModulesOrScope.LinkParentName = "ModulGroup";
            tvcmbModulesOrScope.LinkScopeName = "Scope";
            tvcmbModulesOrScope.LinkElementID = "ModulID";
            tvcmbModulesOrScope.MaySelectScopes = true;
            tvcmbModulesOrScope.ImageList = Database.Icons.iListIcons;
            tvcmbModulesOrScope.DefaultGroups = SelectedGroups;
            // This picker is set to allow scope selection as well as modules; it is always passed
            // true for its flag argument.
            tvcmbModulesOrScope.LoadData(actualSoftwareUser, Database.dsMekm3.ModulGroups, Database.dsMekm3.Modules, Database.dsMekm3.ModulLinks, true, CommonTranslations.Modules,
                                      MekmGuids.GuidModulGroupIcon, false, "", ValsaRa.SoftwareUser.ScopeRightNames.ModulesView | ValsaRa.SoftwareUser.ScopeRightNames.ModulesView | ValsaRa.SoftwareUser.ScopeRightNames.ModulesView);

            tvcmbModules.ItemHeight = UserSettings.IconHeight + tvcmbModules.Margin.Vertical + 2;
            tvcmbModules.LinkIDName = "ModulLinkID";
            tvcmbModules.LinkParentName = "ModulGroup";
            tvcmbModules.LinkScopeName = "Scope";
            tvcmbModules.LinkElementID = "ModulID";
            tvcmbModules.ImageList = Database.Icons.iListIcons;
            tvcmbModules.DefaultGroups = SelectedGroups;
            // Unlike the combined picker, this one gets true only when ScopesReadonly holds more
            // than one row.
            tvcmbModules.LoadData(actualSoftwareUser, Database.dsMekm3.ModulGroups, Database.dsMekm3.Modules, Database.dsMekm3.ModulLinks, Database.dsMekm3.ScopesReadonly.Rows.Count > 1, CommonTranslations.Modules,
                                      MekmGuids.GuidModulGroupIcon, false, "", ValsaRa.SoftwareUser.ScopeRightNames.ModulesView | ValsaRa.SoftwareUser.ScopeRightNames.ModulesView);

            icmbCompany.Connection = Database.Connection;
            // Company suggestions are the distinct invoicing companies of non-deleted invoices,
            // sorted by name.
            icmbCompany.SqlSelect = "SELECT InvoicingCompany FROM dbo.FiInvoice WHERE (IsDeleted = 'false') GROUP BY InvoicingCompany ORDER BY InvoicingCompany";

            cmbSplit.DefaultText = CommonTranslations.InvoiceSplitting;
            // Nine split choices: i from 0 to 7 yields "2" to "9" parts, and the last entry uses
            // "n" in place of a number.
            string[] items = new string[9];
            for (byte i = 0; i < 8; i++)
            {
                items[i] = string.Format(Translate("InXSplit", "in {0} Teile"), i + 2);
            }
            items[8] = string.Format(Translate("InXSplit", "in {0} Teile"), "n");
            cmbSplit.ItemsAddRange(items);

            numAmount.Unit = MekmDatabaseSettings.FinanceCurrencySign.Trim();

            // The alternative-unit drop-down is shown only when it offers more than one unit.
            cmbAltAmountUnit.Visible = cmbAltAmountUnit.GetUnitCount() > 1;

            // Only configured cost types whose Type equals 2 are offered; the others are skipped.
            foreach (var costType in Database.DsysConfig.FinanceCostTypes)
            {
                if (costType.Type == (0x02))
                {
                    // A name starting with the 11-character "##CostType." prefix is a translation
                    // key; the text after the prefix is passed as the fallback.
                    if (costType.Name.StartsWith("##CostType."))
                    {
                        CostTypes.Add(costType.ID, new CostType(costType.ID, MekmLanguages.Translate(costType.Name, costType.Name.Substring(11))));
                    }
                    else
                    {
                        CostTypes.Add(costType.ID, new CostType(costType.ID, costType.Name));
                    }
                }
            }
            // Items are added in dictionary value order, which the code does not sort.
            cmbCostType.ItemsAddRange(CostTypes.Values);

            cmbPeriod.ItemsAdd(CommonTranslations.FullService, true);
            cmbPeriod.ItemsAdd(CommonTranslations.MBV, true);
            cmbPeriod.ItemsAdd(CommonTranslations.Leasing, true);
            cmbPeriod.ItemsAdd(CommonTranslations.Rent, true);
            cmbPeriod.ItemsAdd(CommonTranslations.Directly, true);
            cmbPeriod.ItemsAdd(CommonTranslations.Amortization, true);
            // Index 4 preselects the fifth entry, Directly; index 1 of the unit list preselects
            // Year.
            cmbPeriod.SelectedIndex = 4;
            cmbPeriodUnit.ItemsAdd(CommonTranslations.Month, true);
            cmbPeriodUnit.ItemsAdd(CommonTranslations.Year, true);
            cmbPeriodUnit.SelectedIndex = 1;

            // Handlers are attached before any row is loaded or created, so later value edits in
            // dtFiInvoice reach them.
            dtFiInvoice.ColumnChanging += dtFiInvoice_ColumnChanging;
            dtFiInvoice.ColumnChanged += dtFiInvoice_ColumnChanged;

            if (ID == Guid.Empty)
            {
                lblHeadline.Text = Translate("NewInvoice", "Neue Rechnung");
                DocumentsList.ElementName = Translate("NewInvoice", "Neue Rechnung");
                DateTime dtNow = DateTime.Today;
                DateTime dtNextMonth;

                // First day of the month after today; a date in December rolls over to January of
                // the next year.
                dtNextMonth = new DateTime(dtNow.Year, dtNow.Month, 1).AddMonths(1);

                // New unsaved row with a fresh ID, stamped with the current user and UTC time. It
                // falls back to MekmDfinance.NoModul when no ModulID is given.
                financeRow = dtFiInvoice.AddFiInvoiceRow(Guid.NewGuid(), null, false, ModulID ?? MekmDfinance.NoModul, DateTime.UtcNow,
                    MekmDt.ActualUser, DateTime.UtcNow, MekmDt.ActualUser, 0, dtNow, "", "", "", "", "", 0, false, Guid.Empty, Guid.Empty, 0, false, 1, 0, 0,
                    dtNextMonth, Globals.NullDate, Globals.NullDate, 0, 0, null, null, false
                    );
                // The typed add method needs a value for every column, so the nullable link and
                // date columns are reset to null right after.
                financeRow.SetSplittedFromNull();
                financeRow.SetCreditFromNull();
                financeRow.SetCalculatedTillNull();
                financeRow.SetDeactivatedFromNull();

                // A new invoice has no family, so the grid pane is hidden and delete is disabled.
                splitContainer1.Panel1Collapsed = true;
                btnDelete.Enabled = false;
                SetRights(null);

                initializing = false;

                ShowData(financeRow);
            }
            else
            {
                lblHeadline.Text = CommonTranslations.Invoice;

                // Loads the invoice with its split rows. An empty result means the ID was not
                // found, and the error panel replaces the editor.
                Database.Dfinance.taFinance.FillByIDWithSplits(dtFiInvoice, ID);
                if (dtFiInvoice.Count == 0)
                {
                    splitContainer1.Panel1Collapsed = true;
                    tableLayoutPanel2.Visible = false;
                    tableLayoutPanelError.Visible = true;
                    return;
                }

                // DtInvoiceCount counts only rows not flagged IsDeleted, so any difference means
                // deleted rows were loaded and the family is reloaded with them included.
                if (dtFiInvoice.Count != DtInvoiceCount)
                {
                    showDeleted = true;
                }

                // When the loaded row is itself a split part, the family is reloaded from its
                // SplittedFrom parent, so that original and siblings are all present.
                if (!dtFiInvoice[0].IsSplittedFromNull())
                {
                    if (showDeleted)
                    {
                        Database.Dfinance.taFinance.FillByIDWithSplitsAndDeleted(dtFiInvoice, dtFiInvoice[0].SplittedFrom);
                    }
                    else
                    {
                        Database.Dfinance.taFinance.FillByIDWithSplits(dtFiInvoice, dtFiInvoice[0].SplittedFrom);
                    }
                }
                else
                {
                    if (showDeleted)
                    {
                        Database.Dfinance.taFinance.FillByIDWithSplitsAndDeleted(dtFiInvoice, dtFiInvoice[0].ID);
                    }
                }

                if (dtFiInvoice.Count == 0)
                {
                    splitContainer1.Panel1Collapsed = true;
                    tableLayoutPanel2.Visible = false;
                    tableLayoutPanelError.Visible = true;
                    return;
                }
                else if (dtFiInvoice.Count == 1)
                {
                    financeRow = dtFiInvoice[0];
                    DocumentsList.ElementName = financeRow.InvoiceName;

                    splitContainer1.Panel1Collapsed = true;

                    // The stored AltAmountType integer is cast to the drop-down's enum to
                    // preselect the unit.
                    cmbAltAmountUnit.SelectedUnit = (ctrlModulFinanceAltUnitDropDown.AltUnitTypes)financeRow.AltAmountType;

                    initializing = false;

                    SetRights(financeRow);

                    ShowData(financeRow);
                }
                else
                {
                    // Picks financeRow: the first row flagged IsSplitted wins immediately.
                    // Otherwise it is the one non-credit row, and a second non-credit row resets
                    // it to null so the ambiguous family shows the error panel.
                    bool onlyOneOriginalAllowed = true;
                    bool hasCredit = false;

                    foreach (var row in dtFiInvoice.Rows)
                    {
                        if (((ValsaRa.DataSetDfinance.FiInvoiceRow)row).IsSplitted)
                        {
                            financeRow = (ValsaRa.DataSetDfinance.FiInvoiceRow)row;
                            // The split original becomes the first grid line; the loop stops here,
                            // so later rows do not change financeRow.
                            FormatDgvOriginal(dgvInvoices.Rows.Add(new object[] { CommonTranslations.InvoiceOriginal, ((System.Data.DataRow)row)["Amount"],
                                            ((System.Data.DataRow)row)["Nr"], ((System.Data.DataRow)row)["ID"], "" }), ((ValsaRa.DataSetDfinance.FiInvoiceRow)row).IsDeleted);
                            break;
                        }
                        else if (((ValsaRa.DataSetDfinance.FiInvoiceRow)row).IsCreditFromNull())
                        {
                            if (onlyOneOriginalAllowed)
                            {
                                onlyOneOriginalAllowed = false;
                                financeRow = (ValsaRa.DataSetDfinance.FiInvoiceRow)row;
                            }
                            else
                            {
                                financeRow = null;
                            }
                        }
                    }

                    if (financeRow == null)
                    {
                        splitContainer1.Panel1Collapsed = true;
                        tableLayoutPanel2.Visible = false;
                        tableLayoutPanelError.Visible = true;
                        return;
                    }

                    cmbAltAmountUnit.SelectedUnit = (ctrlModulFinanceAltUnitDropDown.AltUnitTypes)financeRow.AltAmountType;
                    DocumentsList.ElementName = financeRow.InvoiceName;

                    SetRights(financeRow);

                    // Non-credit, non-split rows are listed in load order. The first becomes the
                    // original line only if no IsSplitted row was added above; the rest are
                    // labelled with their SplittNr.
                    foreach (var row in dtFiInvoice.Rows)
                    {
                        if (!((ValsaRa.DataSetDfinance.FiInvoiceRow)row).IsSplitted)
                        {
                            if (!((ValsaRa.DataSetDfinance.FiInvoiceRow)row).IsCreditFromNull())
                            {
                                hasCredit = true;
                            }
                            else if (dgvInvoices.RowCount == 0)
                            {
                                FormatDgvOriginal(dgvInvoices.Rows.Add(new object[] { CommonTranslations.InvoiceOriginal, ((System.Data.DataRow)row)["Amount"],
                                        ((System.Data.DataRow)row)["Nr"], ((System.Data.DataRow)row)["ID"] ,""}), ((ValsaRa.DataSetDfinance.FiInvoiceRow)row).IsDeleted);
                            }
                            else
                            {
                                FormatDgvSplit(dgvInvoices.Rows.Add(new object[] { CommonTranslations.InvoiceSplit + " " + ((ValsaRa.DataSetDfinance.FiInvoiceRow)row).SplittNr.ToString(),
                                        ((System.Data.DataRow)row)["Amount"],
                                        ((System.Data.DataRow)row)["Nr"], ((System.Data.DataRow)row)["ID"], ""}), ((ValsaRa.DataSetDfinance.FiInvoiceRow)row).IsDeleted);
                            }
                        }
                    }

                    // Credits are placed after the other lines so that each can be inserted under
                    // the line whose ID equals its CreditFrom.
                    if (hasCredit)
                    {
                        foreach (var row in dtFiInvoice.Rows)
                        {
                            if (!((ValsaRa.DataSetDfinance.FiInvoiceRow)row).IsCreditFromNull())
                            {
                                // Defaults to the end of the grid, so a credit whose target line
                                // is not present is appended last.
                                int RowIndex = dgvInvoices.Rows.Count;

                                for (int i = 0; i < dgvInvoices.Rows.Count; i++)
                                {
                                    if ((Guid)dgvInvoices.Rows[i].Cells[colID.Index].Value == ((ValsaRa.DataSetDfinance.FiInvoiceRow)row).CreditFrom)
                                    {
                                        RowIndex = i + 1;
                                        break;
                                    }
                                }

                                // Each credit goes directly below its target at i + 1, so several
                                // credits of one line end up in reverse load order.
                                dgvInvoices.Rows.Insert(RowIndex, new object[] { CommonTranslations.InvoiceCredit, ((System.Data.DataRow)row)["Amount"],
                                        ((System.Data.DataRow)row)["Nr"], ((System.Data.DataRow)row)["ID"], "" });

                                // The last argument tells the formatter whether this credit
                                // belongs to the invoice shown in the edit fields.
                                FormatDgvCredit(RowIndex, ((ValsaRa.DataSetDfinance.FiInvoiceRow)row).IsDeleted,
                                    (((ValsaRa.DataSetDfinance.FiInvoiceRow)row).CreditFrom == financeRow.ID));
                            }
                        }
                    }

                    splitContainer1.Panel1Collapsed = false;

                    initializing = false;

                    PreselectID = PreselectId;
                }
            }

            // The documents pane is used when the UseInvoiceDocuments parameter is set, or by
            // default when it is absent; otherwise its pane is collapsed.
            if (ValsaRa.MekmDatabaseSettings.DsysConfig.GetParamValueBool("UseInvoiceDocuments", true))
            {
                DocumentsList.Show(Database, SwAdmins, financeRow.ID);
            }
            else
            {
                splitContainer2.Panel2Collapsed = true;
            }

            // With the grid hidden the position is restored under the plain form name. With the
            // grid shown, "Ex" is appended so that layout, including splitContainer1, is stored
            // separately.
            if (splitContainer1.Panel1Collapsed)
            {
                UserSettings.RestoreWindowPosition(this);
            }
            else
            {
                Name += "Ex";
                UserSettings.RestoreWindowPosition(this, splitContainer1, true);
            }
        }

        /// <summary>
        /// Number of rows in dtFiInvoice not flagged IsDeleted, whatever their kind.
        /// </summary>
        public int DtInvoiceCount
        {
            get
            {
                int count = 0;
                foreach (DataRow r in dtFiInvoice.Rows)
                {
                    if (!((ValsaRa.DataSetDfinance.FiInvoiceRow)r).IsDeleted)
                    {
                        count++;
                    }
                }
                return count;
            }
        }

        /// <summary>
        /// Number of non-deleted rows whose SplittNr is above 0; the original and credits with
        /// SplittNr 0 are not counted.
        /// </summary>
        public int DtInvoiceSplitCount
        {
            get
            {
                int count = 0;
                foreach (ValsaRa.DataSetDfinance.FiInvoiceRow r in dtFiInvoice.Rows)
                {
                    if (!r.IsDeleted && r.SplittNr > 0)
                    {
                        count++;
                    }
                }
                return count;
            }
        }

        /// <summary>
        /// Amount still open for splitRow. It starts from financeRow's AltAmount and subtracts
        /// every other non-deleted split part and every non-deleted credit of financeRow, skipping
        /// financeRow and splitRow themselves. Example: an original of 1000 with parts of 300 and
        /// 200 (editing the 200 one) and a credit of 100 gives 1000 - 100 - 300 = 600.
        /// </summary>
        public int GetFitSplitAmount(ValsaRa.DataSetDfinance.FiInvoiceRow splitRow)
        {
            int fitSplitAmount = financeRow.AltAmount;

            foreach (ValsaRa.DataSetDfinance.FiInvoiceRow r in dtFiInvoice.Rows)
            {
                if (!r.IsDeleted && r.ID != financeRow.ID && r.ID != splitRow.ID)
                {
                    if (!r.IsCreditFromNull() && r.CreditFrom == financeRow.ID)
                    {
                        fitSplitAmount -= r.AltAmount;
                    }
                    if (r.SplittNr > 0)
                    {
                        fitSplitAmount -= r.AltAmount;
                    }
                }
            }

            return fitSplitAmount;
        }

        /// <summary>
        /// Sums, over non-deleted rows other than creditRow (compared by reference): the AltAmount
        /// of the invoice it credits, plus the AltAmount of each other credit on that invoice,
        /// minus split parts split from that invoice. Example: an invoice of 500 with one part of
        /// 200 split from it and no other credits gives 500 - 200 = 300.
        /// </summary>
        public int GetFitCreditAmount(ValsaRa.DataSetDfinance.FiInvoiceRow creditRow)
        {
            int fitCreditAmount = 0;

            foreach (ValsaRa.DataSetDfinance.FiInvoiceRow r in dtFiInvoice.Rows)
            {
                if (!r.IsDeleted && r != creditRow)
                {
                    if (r.ID == creditRow.CreditFrom)
                    {
                        fitCreditAmount += r.AltAmount;
                    }
                    if (!r.IsCreditFromNull() && r.CreditFrom == creditRow.CreditFrom)
                    {
                        fitCreditAmount += r.AltAmount;
                    }
                    if (r.SplittNr > 0 && !r.IsSplittedFromNull() && r.SplittedFrom == creditRow.CreditFrom)
                    {
                        fitCreditAmount -= r.AltAmount; //eine Gutschrift kann derzeit nicht gesplittet werden!
                    }
                }
            }

            return fitCreditAmount;
        }

        /// <summary>
        /// Preselection happens only for a family, since PreselectID is set only in that branch; a
        /// requested ID missing from the grid falls back to the first line.
        /// </summary>
        private void frmModulFinance_Shown(object sender, EventArgs e)
        {
            if (PreselectID != null)
            {
                DataGridViewRow dgvr = GetDgvRowByID((Guid)PreselectID);
                if (dgvr != null)
                {
                    dgvr.Selected = true;
                }
                else if (dgvInvoices.Rows.Count > 0)
                {
                    dgvInvoices.Rows[0].Selected = true;
                }
            }

            // Fits the upper pane to the editor table plus panel padding and remembers that height
            // for splitContainer2_Layout.
            if (!splitContainer2.Panel2Collapsed)
            {
                splitContainer2.SplitterDistance = OptimumPanel1Height = tableLayoutPanel2.Height + panel1.Padding.Vertical;
            }
        }

        /// <summary>
        /// Mirrors the restore in the constructor: the name gets or loses the "Ex" suffix so the
        /// layout is saved under the key it will be read from next time.
        /// </summary>
        private void frmModulFinance_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (splitContainer1.Panel1Collapsed)
            {
                if(Name.EndsWith("Ex"))
                {
                    Name = Name.Substring(0, Name.Length - 2);
                }
                UserSettings.SaveWindowPosition(this);
            }
            else
            {
                if (!Name.EndsWith("Ex"))
                {
                    Name += "Ex";
                }
                UserSettings.SaveWindowPosition(this, splitContainer1);
            }
        }

        /// <summary>
        /// The table is disposed only after the form is closed, when no edit field reads financeRow
        /// any longer.
        /// </summary>
        private void frmModulFinance_FormClosed(object sender, FormClosedEventArgs e)
        {
            dtFiInvoice.ColumnChanging -= dtFiInvoice_ColumnChanging;
            dtFiInvoice.Dispose();
        }

        #region Split
        /// <summary>
        /// Chooses which pane stays fixed on resize. When the container is too small for
        /// OptimumPanel1Height plus the lower pane and splitter, the lower pane is fixed at its
        /// minimum size; once the container is large enough again, the upper pane is fixed back at
        /// its optimum. Example: optimum 300, lower pane 150 and splitter 4 give a threshold of 454
        /// pixels.
        /// </summary>
        private void splitContainer2_Layout(object sender, LayoutEventArgs e)
        {
            if (!splitContainer2.Panel2Collapsed)
            {
                try
                {
                    // The lower pane's height is taken as at least Panel2MinSize, so a collapsed
                    // or tiny lower pane still counts with its minimum.
                    int Panel2Height = Math.Max(splitContainer2.Height - splitContainer2.SplitterDistance - splitContainer2.SplitterWidth, splitContainer2.Panel2MinSize);
                    if (splitContainer2.FixedPanel == FixedPanel.Panel1 && splitContainer2.Height < OptimumPanel1Height + Panel2Height + splitContainer2.SplitterWidth)
                    {
                        splitContainer2.FixedPanel = FixedPanel.Panel2;
                        splitContainer2.SplitterDistance = splitContainer2.Height - splitContainer2.Panel2MinSize - splitContainer2.SplitterWidth;
                    }
                    else if (splitContainer2.FixedPanel == FixedPanel.Panel2 && splitContainer2.Height > OptimumPanel1Height + Panel2Height + splitContainer2.SplitterWidth)
                    {
                        splitContainer2.FixedPanel = FixedPanel.Panel1;
                        splitContainer2.SplitterDistance = OptimumPanel1Height;
                    }
                }
                catch (ArgumentOutOfRangeException)
                {
                    //ignore
                }
            }
        }
        #endregion
    }
}
