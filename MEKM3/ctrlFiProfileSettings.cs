/*
 * Edits the four financial options of the selected profile row: cost and profit per switched-on
 * hour and per used hour, each as an on/off flag, an amount and a cost type. The constructor
 * builds the controls at once only when all languages are pre-translated or in design mode, and
 * Init builds them, fills the four type lists, sets the currency unit and hides options by
 * counting mode. RefreshData copies the row into the controls with Updating set. The three change
 * handlers each write one field of the row and call SetChanged(true), but only while Updating is
 * clear. Amounts move between the row's integer hundredths and the decimal fields by dividing or
 * multiplying by 100.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MekmTranslator;
using IxleRia.SolreLin;


namespace MEKM3
{
    /// <summary>
    /// Settings panel for one financial profile. It edits cost and profit per switched-on hour and
    /// per used hour, each with a cost type. All writes go straight to SelectedFiProfileRow and
    /// then call SetChanged.
    /// </summary>
    public class ctrlFiProfileSettings : InitTransProfile
    {
        /// <summary>
        /// Set while RefreshData fills the controls. Setting Checked or SelectedIndex there raises
        /// the change handlers, and this flag stops them writing the loaded values back or marking
        /// the profile changed.
        /// </summary>
        private bool Updating = false;

        #region Designer erstellt Code

        /// <summary>
        /// Disposes the designer container, which owns toolTip1, before the base disposal;
        /// components stays null until InitializeComponent has run, so the check covers a panel
        /// that was never built.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Created in InitializeComponent as the owner of toolTip1 and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip toolTip1;
        private RwGroupBox group;

        #endregion Designer erstellt Code
    
        /// <summary>
        /// At ordinary runtime without pre-translation no controls exist after construction; they
        /// are created later in Init. Design mode alone builds the controls without translating
        /// them.
        /// </summary>
        public ctrlFiProfileSettings()
        {
            if (MekmLanguages.PreTranslateAll || IsDesignMode)
            {
                this.InitializeComponent();

                if (MekmLanguages.PreTranslateAll)
                {
                    this.Translate();
                }
            }
        }

        /// <summary>
        /// The empty override adds no pre-translation work of its own and does not call the base
        /// version.
        /// </summary>
        protected override void PreTranslate()
        {
            
        }

        /// <summary>
        /// Must run before RefreshData can show anything, because it creates the controls and fills
        /// the lists that SetCostType searches. base.Init is called last, after the lists and
        /// visibility are set up, and is skipped when an earlier step throws.
        /// </summary>
        protected override void Init(Mekm3Sql Database, ValsaRa.SoftwareUser softwareUser)
        {
            this.InitializeComponent();
            // Only rows with Type 1 are offered as cost types.
            this.Translate(true);
            try
            {
                // Trim drops surrounding spaces from the configured sign before it becomes the
                // unit of all four amount fields.
                string currencySign = ValsaRa.MekmDatabaseSettings.FinanceCurrencySign.Trim();
                this.numCostPerLoginHour.Unit = currencySign;
                this.numCostPerUsedHour.Unit = currencySign;
                this.numProfitPerLoginHour.Unit = currencySign;
                this.numProfitPerUsedHour.Unit = currencySign;

                // Built once and handed to all four drop-downs, so its order is both the display
                // order and the index order that SetCostType searches.
                List<CostType> costTypes = new List<CostType>();
                // Rows with any other Type are skipped here, so a profile that stores the ID of
                // such a row finds no match in SetCostType and shows the first entry instead.
                foreach (ValsaRa.DataSetDsys.FiCostTypesRow row in Database.DsysConfig.FinanceCostTypes)
                {
                    if (row.Type == 1)
                    {
                        // The 11-character "##CostType." prefix marks a translatable name.
                        // Translate gets the rest as its second argument, so "##CostType.X" passes
                        // "X".
                        if (row.Name.StartsWith("##CostType."))
                        {
                            costTypes.Add(new CostType(row.ID, MekmLanguages.Translate(row.Name, row.Name.Substring(11))));
                        }
                        else
                        {
                            // Names without the prefix are shown exactly as stored, without
                            // translation.
                            costTypes.Add(new CostType(row.ID, row.Name));
                        }
                    }
                }

                // All four lists share the same CostType instances. This is fine because their
                // fields are readonly.
                this.cmbCostTypeLoginHour.ItemsAddRange(costTypes);
                this.cmbCostTypeUsedHour.ItemsAddRange(costTypes);
                this.cmbProfitTypeLoginHour.ItemsAddRange(costTypes);
                this.cmbProfitTypeUsedHour.ItemsAddRange(costTypes);

                // Hides the options the counting mode does not support. RefreshData later shows
                // any of them again when the profile already has it switched on.
                switch (Database.DsysConfig.ViewCounterType)
                {
                    // Under BusinessHours the used-hour rows are hidden, and under OperationTime
                    // the login-hour rows; any other counter type leaves all twelve controls
                    // visible.
                    case ValsaRa.MekmDsysConfig.ViewCounterTypes.BusinessHours:
                        this.chkCostPerUsedHour.Visible = this.numCostPerUsedHour.Visible = this.cmbCostTypeUsedHour.Visible = false;
                        this.chkProfitPerUsedHour.Visible = this.numProfitPerUsedHour.Visible = this.cmbProfitTypeUsedHour.Visible = false;
                        break;
                    case ValsaRa.MekmDsysConfig.ViewCounterTypes.OperationTime:
                        this.chkCostPerLoginHour.Visible = this.numCostPerLoginHour.Visible = this.cmbCostTypeLoginHour.Visible = false;
                        this.chkProfitPerLoginHour.Visible = this.numProfitPerLoginHour.Visible = this.cmbProfitTypeLoginHour.Visible = false;
                        break;
                }

                base.Init(Database, softwareUser);
            }
            finally
            {
                // Runs in finally so layout resumes even if reading the cost types throws.
                this.ResumeAllLayout();
            }
        }

        #region Anzeige / Bearbeiten

        /// <summary>
        /// List entry holding a cost type ID. ToString supplies the text the drop-down shows.
        /// </summary>
        private class CostType
        {
            public readonly int ID;
            public readonly string Name;
            public CostType(int id, string name)
            {
                this.ID = id;
                this.Name = name;
            }

            public override string ToString()
            {
                return this.Name;
            }
        }

        /// <summary>
        /// Selects the entry whose ID matches. An unknown ID falls back to the first entry. When
        /// called from RefreshData that fallback is not written to the row, because Updating blocks
        /// the handler.
        /// </summary>
        private void SetCostType(ctrlDropDownAutoSize cmb, int ID)
        {
            // Linear search in list order, so if two entries share an ID the earlier one is
            // selected. Example: entries with IDs 3, 5 and 7 and ID 5 select index 1, while ID 9
            // finds nothing and selects index 0.
            for (int i = 0; i < cmb.Items.Count; i++)
            {
                // The cast relies on every item being a CostType, which holds because Init adds
                // only CostType entries.
                if (((CostType)cmb.Items[i]).ID == ID)
                {
                    cmb.SelectedIndex = i;
                    return;
                }
            }
            cmb.SelectedIndex = 0;
        }
        
        public override void RefreshData(ValsaRa.SoftwareUser softwareUser, bool ForceReload)
        {
            // Guards against re-entry: a call that arrives while the controls are being filled
            // returns at once instead of loading the row again.
            if (this.Updating) return;
            // Nothing is loaded until the panel has been activated.
            if (!this.Activated) return;

            try
            {
                // Set inside the try so that the finally clears it even if reading a row property
                // throws, which would otherwise leave every handler silenced.
                this.Updating = true;

                // With no selected row the controls keep whatever they showed before.
                if (this.SelectedFiProfileRow != null)
                {
                    this.chkCostPerLoginHour.Checked = this.SelectedFiProfileRow.UseCostPerLoginHour;
                    // An option that is switched on stays visible even if the counting mode would
                    // hide it, so it can still be switched off.
                    if (this.SelectedFiProfileRow.UseCostPerLoginHour)
                        this.chkCostPerLoginHour.Visible = this.numCostPerLoginHour.Visible = this.cmbCostTypeLoginHour.Visible = true;
                    else
                        this.chkCostPerLoginHour.Visible = this.numCostPerLoginHour.Visible = this.cmbCostTypeLoginHour.Visible = (this.Database.DsysConfig.ViewCounterType != ValsaRa.MekmDsysConfig.ViewCounterTypes.OperationTime);

                    // Used-hour options are hidden only under BusinessHours, matching the rule
                    // applied in Init.
                    this.chkCostPerUsedHour.Checked = this.SelectedFiProfileRow.UseCostPerUsedHour;
                    if (this.SelectedFiProfileRow.UseCostPerUsedHour)
                        this.chkCostPerUsedHour.Visible = this.numCostPerUsedHour.Visible = this.cmbCostTypeUsedHour.Visible = true;
                    else
                        this.chkCostPerUsedHour.Visible = this.numCostPerUsedHour.Visible = this.cmbCostTypeUsedHour.Visible = (this.Database.DsysConfig.ViewCounterType != ValsaRa.MekmDsysConfig.ViewCounterTypes.BusinessHours);

                    this.chkProfitPerLoginHour.Checked = this.SelectedFiProfileRow.UseProfitPerLoginHour;
                    // Profit options follow the same rule as the cost options.
                    if (this.SelectedFiProfileRow.UseProfitPerLoginHour)
                        this.chkProfitPerLoginHour.Visible = this.numProfitPerLoginHour.Visible = this.cmbProfitTypeLoginHour.Visible = true;
                    else
                        this.chkProfitPerLoginHour.Visible = this.numProfitPerLoginHour.Visible = this.cmbProfitTypeLoginHour.Visible = (this.Database.DsysConfig.ViewCounterType != ValsaRa.MekmDsysConfig.ViewCounterTypes.OperationTime);

                    this.chkProfitPerUsedHour.Checked = this.SelectedFiProfileRow.UseProfitPerUsedHour;
                    if (this.SelectedFiProfileRow.UseProfitPerUsedHour)
                        this.chkProfitPerUsedHour.Visible = this.numProfitPerUsedHour.Visible = this.cmbProfitTypeUsedHour.Visible = true;
                    else
                        this.chkProfitPerUsedHour.Visible = this.numProfitPerUsedHour.Visible = this.cmbProfitTypeUsedHour.Visible = (this.Database.DsysConfig.ViewCounterType != ValsaRa.MekmDsysConfig.ViewCounterTypes.BusinessHours);

                    // Amounts are stored as integer hundredths. 1234 shows as 12.34.
                    this.numCostPerLoginHour.SaveSetValueBetweenMinMax((Decimal)this.SelectedFiProfileRow.CostPerLoginHour / 100);
                    // Decimal division by 100 is exact, so any stored hundredths value fits the
                    // two decimal places without rounding; for example, 50 shows as 0.50.
                    this.numCostPerUsedHour.SaveSetValueBetweenMinMax((Decimal)this.SelectedFiProfileRow.CostPerUsedHour / 100);
                    this.numProfitPerLoginHour.SaveSetValueBetweenMinMax((Decimal)this.SelectedFiProfileRow.ProfitPerLoginHour / 100);
                    this.numProfitPerUsedHour.SaveSetValueBetweenMinMax((Decimal)this.SelectedFiProfileRow.ProfitPerUsedHour / 100);

                    // Each call changes SelectedIndex while Updating is true, so
                    // cmb_SelectedIndexChanged returns without writing the selection or the
                    // first-entry fallback to the row.
                    this.SetCostType(this.cmbCostTypeLoginHour, this.SelectedFiProfileRow.CostTypeLoginHour);
                    this.SetCostType(this.cmbCostTypeUsedHour, this.SelectedFiProfileRow.CostTypeUsedHour);
                    this.SetCostType(this.cmbProfitTypeLoginHour, this.SelectedFiProfileRow.ProfitTypeLoginHour);
                    this.SetCostType(this.cmbProfitTypeUsedHour, this.SelectedFiProfileRow.ProfitTypeUsedHour);

                    // Setting Checked raises CheckedChanged only when the value changes, so this
                    // call makes sure the enabled state matches. With a null sender and Updating
                    // set, nothing is written back.
                    this.chk_CheckedChanged(null, null);
                }
            }
            finally
            {
                // Cleared in the finally so that later user edits reach the handlers again.
                this.Updating = false;
            }
        }

        /// <summary>
        /// Enables each amount and type field only while its check box is on. Only the field of the
        /// box that raised the event is written to the row.
        /// </summary>
        private void chk_CheckedChanged(object sender, EventArgs e)
        {
            // All four rows are recomputed on every call, not only the sender's, which lets
            // RefreshData fix every row with a single null-sender call.
            this.numCostPerLoginHour.Enabled = this.cmbCostTypeLoginHour.Enabled = this.chkCostPerLoginHour.Checked;
            this.numCostPerUsedHour.Enabled = this.cmbCostTypeUsedHour.Enabled = this.chkCostPerUsedHour.Checked;
            this.numProfitPerLoginHour.Enabled = this.cmbProfitTypeLoginHour.Enabled = this.chkProfitPerLoginHour.Checked;
            this.numProfitPerUsedHour.Enabled = this.cmbProfitTypeUsedHour.Enabled = this.chkProfitPerUsedHour.Checked;

            if (!this.Updating)
            {
                if (this.SelectedFiProfileRow != null)
                {
                    // The sender is compared by reference, so a null sender matches none of the
                    // four boxes and writes nothing.
                    if (sender == this.chkCostPerLoginHour) this.SelectedFiProfileRow.UseCostPerLoginHour = this.chkCostPerLoginHour.Checked;
                    if (sender == this.chkCostPerUsedHour) this.SelectedFiProfileRow.UseCostPerUsedHour = this.chkCostPerUsedHour.Checked;
                    if (sender == this.chkProfitPerLoginHour) this.SelectedFiProfileRow.UseProfitPerLoginHour = this.chkProfitPerLoginHour.Checked;
                    if (sender == this.chkProfitPerUsedHour) this.SelectedFiProfileRow.UseProfitPerUsedHour = this.chkProfitPerUsedHour.Checked;

                    // Marks the profile changed on every check-box change from the user, without
                    // comparing against the stored value.
                    this.SetChanged(true);
                }
            }
        }

        /// <summary>
        /// Writes only the amount of the field that raised EditEnd and leaves e.Cancel untouched,
        /// so the edit is never cancelled here.
        /// </summary>
        private void num_EditEnd(object sender, CancelEventArgs e)
        {
            if (!this.Updating)
            {
                if (this.SelectedFiProfileRow != null)
                {
                    // Converts back to hundredths and truncates toward zero: 12.34 becomes 1234.
                    // The designer maximum of 21474836 times 100 gives 2147483600, which still
                    // fits in an int.
                    if (sender == this.numCostPerLoginHour) this.SelectedFiProfileRow.CostPerLoginHour = (int)(this.numCostPerLoginHour.Value * 100);
                    // Example: a field showing 0.5 stores 50, and one showing 12.00 stores 1200.
                    if (sender == this.numCostPerUsedHour) this.SelectedFiProfileRow.CostPerUsedHour = (int)(this.numCostPerUsedHour.Value * 100);
                    if (sender == this.numProfitPerLoginHour) this.SelectedFiProfileRow.ProfitPerLoginHour = (int)(this.numProfitPerLoginHour.Value * 100);
                    if (sender == this.numProfitPerUsedHour) this.SelectedFiProfileRow.ProfitPerUsedHour = (int)(this.numProfitPerUsedHour.Value * 100);

                    this.SetChanged(true);
                }
            }
        }

        /// <summary>
        /// Runs for user picks and for SelectedIndex changes made in code while Updating is clear,
        /// including the first-entry fallback of SetCostType. In both cases it writes the chosen ID
        /// to the row.
        /// </summary>
        private void cmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.Updating)
            {
                if (this.SelectedFiProfileRow != null)
                {
                    // SelectedItem is always a CostType because the lists hold only CostType
                    // entries.
                    if (sender == this.cmbCostTypeLoginHour) this.SelectedFiProfileRow.CostTypeLoginHour = ((CostType)this.cmbCostTypeLoginHour.SelectedItem).ID;
                    if (sender == this.cmbCostTypeUsedHour) this.SelectedFiProfileRow.CostTypeUsedHour = ((CostType)this.cmbCostTypeUsedHour.SelectedItem).ID;
                    if (sender == this.cmbProfitTypeLoginHour) this.SelectedFiProfileRow.ProfitTypeLoginHour = ((CostType)this.cmbProfitTypeLoginHour.SelectedItem).ID;
                    if (sender == this.cmbProfitTypeUsedHour) this.SelectedFiProfileRow.ProfitTypeUsedHour = ((CostType)this.cmbProfitTypeUsedHour.SelectedItem).ID;

                    this.SetChanged(true);
                }
            }
        }

        #endregion Anzeige / Bearbeiten

        #region Designer erstellt Code

        /// <summary>
        /// Lays out a four-by-three grid: column 0 holds the check boxes, column 1 the amount
        /// fields and column 2 the type lists. Rows 0 to 3 are cost per login hour, cost per used
        /// hour, profit per login hour and profit per used hour. Every check box is wired to
        /// chk_CheckedChanged, every amount field's EditEnd to num_EditEnd and every list's
        /// SelectedIndexChanged to cmb_SelectedIndexChanged. The amount fields allow two decimal
        /// places up to 21474836.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.group = new IxleRia.SolreLin.RwGroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.cmbProfitTypeUsedHour = new IxleRia.SolreLin.ctrlDropDownAutoSize();
            this.cmbProfitTypeLoginHour = new IxleRia.SolreLin.ctrlDropDownAutoSize();
            this.cmbCostTypeUsedHour = new IxleRia.SolreLin.ctrlDropDownAutoSize();
            this.cmbCostTypeLoginHour = new IxleRia.SolreLin.ctrlDropDownAutoSize();
            this.chkCostPerLoginHour = new System.Windows.Forms.CheckBox();
            this.chkCostPerUsedHour = new System.Windows.Forms.CheckBox();
            this.chkProfitPerLoginHour = new System.Windows.Forms.CheckBox();
            this.chkProfitPerUsedHour = new System.Windows.Forms.CheckBox();
            this.numCostPerUsedHour = new IxleRia.SolreLin.RwNumericUpDown();
            this.numProfitPerLoginHour = new IxleRia.SolreLin.RwNumericUpDown();
            this.numCostPerLoginHour = new IxleRia.SolreLin.RwNumericUpDown();
            this.numProfitPerUsedHour = new IxleRia.SolreLin.RwNumericUpDown();
            this.group.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCostPerUsedHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numProfitPerLoginHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCostPerLoginHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numProfitPerUsedHour)).BeginInit();
            this.SuspendLayout();
            // 
            // group
            // 
            this.group.AutoSize = true;
            this.group.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.group.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.group.BorderColor = System.Drawing.Color.Empty;
            this.group.BorderVisible = false;
            this.group.BorderWidth = 1F;
            this.group.Controls.Add(this.tableLayoutPanel3);
            this.group.Dock = System.Windows.Forms.DockStyle.Top;
            this.group.Location = new System.Drawing.Point(0, 0);
            this.group.Margin = new System.Windows.Forms.Padding(0);
            this.group.Name = "group";
            this.group.OutsideColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.group.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.group.Size = new System.Drawing.Size(640, 164);
            this.group.TabIndex = 1;
            this.group.TabStop = false;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 353F));
            this.tableLayoutPanel3.Controls.Add(this.cmbProfitTypeUsedHour, 2, 3);
            this.tableLayoutPanel3.Controls.Add(this.cmbProfitTypeLoginHour, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.cmbCostTypeUsedHour, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.cmbCostTypeLoginHour, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.chkCostPerLoginHour, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.chkCostPerUsedHour, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.chkProfitPerLoginHour, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.chkProfitPerUsedHour, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.numCostPerUsedHour, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.numProfitPerLoginHour, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.numCostPerLoginHour, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.numProfitPerUsedHour, 1, 3);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 13);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(634, 148);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // cmbProfitTypeUsedHour
            // 
            this.cmbProfitTypeUsedHour.AutoSizeing = true;
            this.cmbProfitTypeUsedHour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProfitTypeUsedHour.FormattingEnabled = true;
            this.cmbProfitTypeUsedHour.Location = new System.Drawing.Point(266, 119);
            this.cmbProfitTypeUsedHour.Margin = new System.Windows.Forms.Padding(3, 8, 9, 8);
            this.cmbProfitTypeUsedHour.Name = "cmbProfitTypeUsedHour";
            this.cmbProfitTypeUsedHour.Size = new System.Drawing.Size(22, 21);
            this.cmbProfitTypeUsedHour.TabIndex = 126;
            this.cmbProfitTypeUsedHour.SelectedIndexChanged += new System.EventHandler(this.cmb_SelectedIndexChanged);
            // 
            // cmbProfitTypeLoginHour
            // 
            this.cmbProfitTypeLoginHour.AutoSizeing = true;
            this.cmbProfitTypeLoginHour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProfitTypeLoginHour.FormattingEnabled = true;
            this.cmbProfitTypeLoginHour.Location = new System.Drawing.Point(266, 82);
            this.cmbProfitTypeLoginHour.Margin = new System.Windows.Forms.Padding(3, 8, 9, 8);
            this.cmbProfitTypeLoginHour.Name = "cmbProfitTypeLoginHour";
            this.cmbProfitTypeLoginHour.Size = new System.Drawing.Size(22, 21);
            this.cmbProfitTypeLoginHour.TabIndex = 125;
            this.cmbProfitTypeLoginHour.SelectedIndexChanged += new System.EventHandler(this.cmb_SelectedIndexChanged);
            // 
            // cmbCostTypeUsedHour
            // 
            this.cmbCostTypeUsedHour.AutoSizeing = true;
            this.cmbCostTypeUsedHour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCostTypeUsedHour.FormattingEnabled = true;
            this.cmbCostTypeUsedHour.Location = new System.Drawing.Point(266, 45);
            this.cmbCostTypeUsedHour.Margin = new System.Windows.Forms.Padding(3, 8, 9, 8);
            this.cmbCostTypeUsedHour.Name = "cmbCostTypeUsedHour";
            this.cmbCostTypeUsedHour.Size = new System.Drawing.Size(22, 21);
            this.cmbCostTypeUsedHour.TabIndex = 124;
            this.cmbCostTypeUsedHour.SelectedIndexChanged += new System.EventHandler(this.cmb_SelectedIndexChanged);
            // 
            // cmbCostTypeLoginHour
            // 
            this.cmbCostTypeLoginHour.AutoSizeing = true;
            this.cmbCostTypeLoginHour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCostTypeLoginHour.FormattingEnabled = true;
            this.cmbCostTypeLoginHour.Location = new System.Drawing.Point(266, 8);
            this.cmbCostTypeLoginHour.Margin = new System.Windows.Forms.Padding(3, 8, 9, 8);
            this.cmbCostTypeLoginHour.Name = "cmbCostTypeLoginHour";
            this.cmbCostTypeLoginHour.Size = new System.Drawing.Size(22, 21);
            this.cmbCostTypeLoginHour.TabIndex = 123;
            this.cmbCostTypeLoginHour.SelectedIndexChanged += new System.EventHandler(this.cmb_SelectedIndexChanged);
            // 
            // chkCostPerLoginHour
            // 
            this.chkCostPerLoginHour.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.chkCostPerLoginHour.AutoSize = true;
            this.chkCostPerLoginHour.Location = new System.Drawing.Point(3, 10);
            this.chkCostPerLoginHour.Name = "chkCostPerLoginHour";
            this.chkCostPerLoginHour.Size = new System.Drawing.Size(155, 17);
            this.chkCostPerLoginHour.TabIndex = 0;
            this.chkCostPerLoginHour.Text = "Kosten pro Einschaltstunde";
            this.chkCostPerLoginHour.UseVisualStyleBackColor = true;
            this.chkCostPerLoginHour.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chkCostPerUsedHour
            // 
            this.chkCostPerUsedHour.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.chkCostPerUsedHour.AutoSize = true;
            this.chkCostPerUsedHour.Location = new System.Drawing.Point(3, 47);
            this.chkCostPerUsedHour.Name = "chkCostPerUsedHour";
            this.chkCostPerUsedHour.Size = new System.Drawing.Size(157, 17);
            this.chkCostPerUsedHour.TabIndex = 1;
            this.chkCostPerUsedHour.Text = "Kosten pro Nutzungsstunde";
            this.chkCostPerUsedHour.UseVisualStyleBackColor = true;
            this.chkCostPerUsedHour.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chkProfitPerLoginHour
            // 
            this.chkProfitPerLoginHour.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.chkProfitPerLoginHour.AutoSize = true;
            this.chkProfitPerLoginHour.Location = new System.Drawing.Point(3, 84);
            this.chkProfitPerLoginHour.Name = "chkProfitPerLoginHour";
            this.chkProfitPerLoginHour.Size = new System.Drawing.Size(146, 17);
            this.chkProfitPerLoginHour.TabIndex = 2;
            this.chkProfitPerLoginHour.Text = "Profit pro Einschaltstunde";
            this.chkProfitPerLoginHour.UseVisualStyleBackColor = true;
            this.chkProfitPerLoginHour.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chkProfitPerUsedHour
            // 
            this.chkProfitPerUsedHour.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.chkProfitPerUsedHour.AutoSize = true;
            this.chkProfitPerUsedHour.Location = new System.Drawing.Point(3, 121);
            this.chkProfitPerUsedHour.Name = "chkProfitPerUsedHour";
            this.chkProfitPerUsedHour.Size = new System.Drawing.Size(148, 17);
            this.chkProfitPerUsedHour.TabIndex = 3;
            this.chkProfitPerUsedHour.Text = "Profit pro Nutzungsstunde";
            this.chkProfitPerUsedHour.UseVisualStyleBackColor = true;
            this.chkProfitPerUsedHour.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // numCostPerUsedHour
            // 
            this.numCostPerUsedHour.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.numCostPerUsedHour.AutoSize = true;
            this.numCostPerUsedHour.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numCostPerUsedHour.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numCostPerUsedHour.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numCostPerUsedHour.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numCostPerUsedHour.DecimalPlaces = 2;
            this.numCostPerUsedHour.IsEdit = true;
            this.numCostPerUsedHour.Location = new System.Drawing.Point(166, 45);
            this.numCostPerUsedHour.Maximum = new decimal(new int[] {
            21474836,
            0,
            0,
            0});
            this.numCostPerUsedHour.Name = "numCostPerUsedHour";
            this.numCostPerUsedHour.RoundToIncrement = false;
            this.numCostPerUsedHour.Size = new System.Drawing.Size(86, 20);
            this.numCostPerUsedHour.SpinRound = false;
            this.numCostPerUsedHour.TabIndex = 120;
            this.numCostPerUsedHour.Unit = "";
            this.numCostPerUsedHour.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numCostPerUsedHour.EditEnd += new System.ComponentModel.CancelEventHandler(this.num_EditEnd);
            // 
            // numProfitPerLoginHour
            // 
            this.numProfitPerLoginHour.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.numProfitPerLoginHour.AutoSize = true;
            this.numProfitPerLoginHour.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numProfitPerLoginHour.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numProfitPerLoginHour.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numProfitPerLoginHour.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numProfitPerLoginHour.DecimalPlaces = 2;
            this.numProfitPerLoginHour.IsEdit = true;
            this.numProfitPerLoginHour.Location = new System.Drawing.Point(166, 82);
            this.numProfitPerLoginHour.Maximum = new decimal(new int[] {
            21474836,
            0,
            0,
            0});
            this.numProfitPerLoginHour.Name = "numProfitPerLoginHour";
            this.numProfitPerLoginHour.RoundToIncrement = false;
            this.numProfitPerLoginHour.Size = new System.Drawing.Size(86, 20);
            this.numProfitPerLoginHour.SpinRound = false;
            this.numProfitPerLoginHour.TabIndex = 121;
            this.numProfitPerLoginHour.Unit = "";
            this.numProfitPerLoginHour.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numProfitPerLoginHour.EditEnd += new System.ComponentModel.CancelEventHandler(this.num_EditEnd);
            // 
            // numCostPerLoginHour
            // 
            this.numCostPerLoginHour.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.numCostPerLoginHour.AutoSize = true;
            this.numCostPerLoginHour.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numCostPerLoginHour.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numCostPerLoginHour.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numCostPerLoginHour.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numCostPerLoginHour.DecimalPlaces = 2;
            this.numCostPerLoginHour.IsEdit = true;
            this.numCostPerLoginHour.Location = new System.Drawing.Point(166, 8);
            this.numCostPerLoginHour.Maximum = new decimal(new int[] {
            21474836,
            0,
            0,
            0});
            this.numCostPerLoginHour.Name = "numCostPerLoginHour";
            this.numCostPerLoginHour.RoundToIncrement = false;
            this.numCostPerLoginHour.Size = new System.Drawing.Size(86, 20);
            this.numCostPerLoginHour.SpinRound = false;
            this.numCostPerLoginHour.TabIndex = 119;
            this.numCostPerLoginHour.Unit = "";
            this.numCostPerLoginHour.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numCostPerLoginHour.EditEnd += new System.ComponentModel.CancelEventHandler(this.num_EditEnd);
            // 
            // numProfitPerUsedHour
            // 
            this.numProfitPerUsedHour.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.numProfitPerUsedHour.AutoSize = true;
            this.numProfitPerUsedHour.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numProfitPerUsedHour.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numProfitPerUsedHour.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numProfitPerUsedHour.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numProfitPerUsedHour.DecimalPlaces = 2;
            this.numProfitPerUsedHour.IsEdit = true;
            this.numProfitPerUsedHour.Location = new System.Drawing.Point(166, 119);
            this.numProfitPerUsedHour.Maximum = new decimal(new int[] {
            21474836,
            0,
            0,
            0});
            this.numProfitPerUsedHour.Name = "numProfitPerUsedHour";
            this.numProfitPerUsedHour.RoundToIncrement = false;
            this.numProfitPerUsedHour.Size = new System.Drawing.Size(86, 20);
            this.numProfitPerUsedHour.SpinRound = false;
            this.numProfitPerUsedHour.TabIndex = 122;
            this.numProfitPerUsedHour.Unit = "";
            this.numProfitPerUsedHour.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numProfitPerUsedHour.EditEnd += new System.ComponentModel.CancelEventHandler(this.num_EditEnd);
            // 
            // ctrlFiProfileSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.group);
            this.Name = "ctrlFiProfileSettings";
            this.Size = new System.Drawing.Size(640, 519);
            this.group.ResumeLayout(false);
            this.group.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCostPerUsedHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numProfitPerLoginHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCostPerLoginHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numProfitPerUsedHour)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// The check box, amount field and type list in one grid row are shown or hidden together.
        /// The amount field and type list are enabled only while the check box in the same row is
        /// on.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel3;
        private CheckBox chkCostPerLoginHour;
        private CheckBox chkCostPerUsedHour;
        private CheckBox chkProfitPerLoginHour;
        private CheckBox chkProfitPerUsedHour;
        private RwNumericUpDown numCostPerUsedHour;
        private RwNumericUpDown numProfitPerLoginHour;
        private RwNumericUpDown numCostPerLoginHour;
        private RwNumericUpDown numProfitPerUsedHour;
        private ctrlDropDownAutoSize cmbProfitTypeUsedHour;
        private ctrlDropDownAutoSize cmbProfitTypeLoginHour;
        private ctrlDropDownAutoSize cmbCostTypeUsedHour;
        private ctrlDropDownAutoSize cmbCostTypeLoginHour;
    
        #endregion Designer erstellt Code
    }
}
