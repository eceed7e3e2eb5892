/*
 * Shows, for each module, how much data lies within a date range, as a read-only grid with a
 * percentage or accuracy column, from and to dates, and status images. One data constructor walks
 * consistency log rows module by module. It adds up the covered time, the first and last covered
 * moments, and whether there were gaps. The other takes per-module minimum and maximum Btr times
 * and shows two accuracy values. Both constructors load the module table and icons before
 * AddColumns, so the module column can resolve each Guid to an icon and name. They then add rows
 * whose values must follow the column order AddColumns creates. Hidden picture boxes supply the
 * cell images, and CellFormatting blanks placeholder dates.
 */
using MEKM3.DbIcons;
using MEKM3;
using MekmTranslator;
using IxleRia.RwDataGridView;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace MEKMStatistic
{
    public class frmDataAvailable : TransForm
    {
        private SqlConnection Connection;
        private MekmIcons DbIcons;
        /// <summary>
        /// Lookup table for the module column; it must be filled before AddColumns runs, because
        /// AddColumns only passes the reference to the column.
        /// </summary>
        private DsStat.ModulesDataTable dtModules;
        private RwDataGridViewImageTextListColumn<Guid> colModulID;
        private DataGridViewTextBoxColumn colDataPercent;
        private DataGridViewTextBoxColumn colEffDataPercent;
        private DataGridViewTextBoxColumn colFromDate;
        private DataGridViewImageColumn colImgStart;
        private DataGridViewImageColumn colImgMiddle;
        private DataGridViewImageColumn colImgEnd;
        private DataGridViewTextBoxColumn colToDate;
        private DataGridViewTextBoxColumn colDummy;
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Button btnOK;
        private RwDataGridView dgvDataAvailable;
        private PictureBox picRed;
        private PictureBox picGreen;
        private PictureBox picPerforated;
        private PictureBox picNotPerforated;
        private PictureBox picNoData;
        /// <summary>
        /// Filled only by the consistency constructor, with one entry per selected module, so only
        /// selected modules get a grid row.
        /// </summary>
        private Dictionary<Guid, ModulDataAvailable> ModulData = new Dictionary<Guid, ModulDataAvailable>();
        /// <summary>
        /// Dates at or before this value are shown as empty cells by
        /// dgvDataAvailable_CellFormatting.
        /// </summary>
        private DateTime invisibleDate = new DateTime(2000, 1, 1).ToLocalTime();

        /// <summary>
        /// Builds both column layouts in turn, so the headers of each pass through
        /// TranslateColumns. The grid is left with the Btr layout. DbIcons and dtModules stay null
        /// here, so the module column gets no image list or lookup table.
        /// </summary>
        public frmDataAvailable()
        {
            InitializeComponent();
            Translate(); //Alles einmal übersetzen

            AddColumns(false);
            TranslateColumns(dgvDataAvailable.Columns);

            dgvDataAvailable.Columns.Clear();
            AddColumns(true);
            TranslateColumns(dgvDataAvailable.Columns);

            Translate("AvailableDataInrange", "Verfügbare Daten im Bereich von {0} bis {1}");
        }

        /// <summary>
        /// Each row of dtDataConsistent is a log point. The span from a module's previous point to
        /// a row counts as data only if that row is Consistent, and it is clipped to
        /// fromRange..toRange.
        /// </summary>
        public frmDataAvailable(SqlConnection Connection, DsStat.DstatDataConsistentDataTable dtDataConsistent, Guid[] SelectedModules, DateTime fromRange, DateTime toRange)
        {
            InitializeComponent();
            Translate(); //Alles einmal übersetzen

            // The title shows the day before toRange, so an end of 8 Jan 00:00 displays as 7 Jan.
            this.Text = string.Format(Translate("AvailableDataInrange", "Verfügbare Daten im Bereich von {0} bis {1}"), fromRange.ToLocalTime().ToShortDateString(), toRange.AddDays(-1).ToLocalTime().ToShortDateString());

            //Erstmal schauen welche Module überhaupt ausgewählt sind, die bekommen dann erst Daten wenn etwas für sie in der Auswertung dabei ist
            foreach (Guid ModulID in SelectedModules)
            {
                // Registering every selected module up front makes modules without any rows still
                // appear, with 0 %. A duplicate ID in SelectedModules makes Dictionary.Add throw.
                ModulData.Add(ModulID, new ModulDataAvailable(ModulID));
            }

            this.Connection = Connection;
            DbIcons = new MekmIcons(this, 24, Connection, MekmIcons.IconTypes.Modules);

            using (DsStatTableAdapters.ModulesTableAdapter ta = new DsStatTableAdapters.ModulesTableAdapter())
            {
                ta.Connection = Connection;
                dtModules = ta.GetData();
            }

            AddColumns(false);
            TranslateColumns(dgvDataAvailable.Columns);

            Guid CurrentModulID;
            DateTime PreviousLogTime;
            TimeSpan totalLength; //So lange soll die Auswertung insgesamt gehen
            ModulDataAvailable curModuleData;

            CurrentModulID = Guid.Empty;
            PreviousLogTime = DateTime.MinValue;

            // Denominator for the percentage, e.g. a 10-day range gives 10 days of ticks.
            totalLength = new TimeSpan(toRange.Ticks - fromRange.Ticks);
            curModuleData = null;

            // Rows must be grouped by ModulID, because a change of ID resets PreviousLogTime and
            // drops the previous module's chain.
            foreach (DsStat.DstatDataConsistentRow row in dtDataConsistent)
            {
                if (row.ModulID != CurrentModulID)
                {
                    CurrentModulID = row.ModulID;
                    // The first row of each module has no predecessor, so it only sets the start
                    // point of the next span.
                    PreviousLogTime = DateTime.MinValue;

                    if (ModulData.ContainsKey(row.ModulID))
                    { curModuleData = ModulData[row.ModulID]; }
                    else
                    { curModuleData = null; }
                }

                if (curModuleData != null)
                {
                    if (PreviousLogTime > DateTime.MinValue && row.Consistent)
                    {
                        // The span starts at or before the range start.
                        if (PreviousLogTime <= fromRange)
                        {
                            // The span covers the whole range, so the totals are overwritten with
                            // the full length instead of added to.
                            if (row.LogTime >= toRange)
                            {
                                curModuleData.firstDate = fromRange;
                                curModuleData.lastDate = toRange;
                                curModuleData.dataLength = new TimeSpan(toRange.Ticks - fromRange.Ticks);
                            }
                            else if (row.LogTime >= fromRange)
                            {
                                // The span ends inside the range, so only the part from fromRange
                                // on is counted. Spans ending before fromRange fall through and
                                // add nothing.
                                curModuleData.firstDate = fromRange;
                                curModuleData.lastDate = row.LogTime;
                                curModuleData.dataLength += new TimeSpan(row.LogTime.Ticks - fromRange.Ticks);
                            }
                        }
                        else if (PreviousLogTime <= toRange)
                        {
                            // The span starts inside the range and runs past its end, so it is cut
                            // at toRange. Spans starting after toRange add nothing.
                            if (row.LogTime >= toRange)
                            {
                                // The first counted span sets firstDate; a later span that does
                                // not start where the last one ended marks a gap. Example: points
                                // at 10:00, 11:00 (consistent), 12:00 (inconsistent), 13:00
                                // (consistent) count 10–11 and 12–13, and 12:00 differs from
                                // lastDate 11:00, so perforated is set.
                                if (curModuleData.firstDate == DateTime.MinValue)
                                {
                                    curModuleData.firstDate = PreviousLogTime;
                                }
                                else if (curModuleData.lastDate > DateTime.MinValue && curModuleData.lastDate != PreviousLogTime)
                                {
                                    curModuleData.perforated = true;
                                }

                                curModuleData.lastDate = toRange;
                                curModuleData.dataLength += new TimeSpan(toRange.Ticks - PreviousLogTime.Ticks);
                            }
                            else if (row.LogTime >= fromRange)
                            {
                                if (curModuleData.firstDate == DateTime.MinValue)
                                {
                                    curModuleData.firstDate = PreviousLogTime;
                                }
                                else if (curModuleData.lastDate > DateTime.MinValue && curModuleData.lastDate != PreviousLogTime)
                                {
                                    curModuleData.perforated = true;
                                }

                                curModuleData.lastDate = row.LogTime;
                                curModuleData.dataLength += new TimeSpan(row.LogTime.Ticks - PreviousLogTime.Ticks);
                            }
                        }
                    }

                    // Updated for every row of a selected module, consistent or not, so an
                    // inconsistent row breaks the chain and leaves its span uncounted.
                    PreviousLogTime = row.LogTime;
                }
            }

            foreach (ModulDataAvailable module in ModulData.Values)
            {
                // Full coverage without gaps stays at 100. Partial or gapped coverage is an
                // integer percent clamped to 1..99, so it never looks empty or complete. Example:
                // 2.5 of 10 days gives 25.
                int percent = 100;

                if (module.dataLength.Ticks == 0)
                {
                    percent = 0;
                }
                else if (module.dataLength.Ticks < totalLength.Ticks || module.perforated)
                {
                    percent = (int)(module.dataLength.Ticks / (totalLength.Ticks / 100));
                    if (percent >= 100) percent = 99;
                    if (percent <= 0) percent = 1;
                }

                // Modules with no counted span keep MinValue and get null cells, so both date
                // columns stay empty.
                object FromDate = null;
                object ToDate = null;
                if (module.firstDate != DateTime.MinValue)
                {
                    FromDate = module.firstDate.ToLocalTime();
                }
                if (module.lastDate != DateTime.MinValue)
                {
                    ToDate = module.lastDate.ToLocalTime();
                }

                // Values follow the AddColumns(false) order. The fraction 0..1 is shown by the "0
                // %" format. The start image is green only if coverage begins exactly at
                // fromRange, and the end image only if it reaches exactly toRange. The middle
                // image shows no data, gaps or no gaps.
                dgvDataAvailable.Rows.Add(new object[] { module.ModulID, (double)percent / 100, FromDate, module.firstDate == fromRange ? picGreen.Image : picRed.Image, (module.firstDate == DateTime.MinValue && module.lastDate == DateTime.MinValue) ? picNoData.Image : (module.perforated ? picPerforated.Image : picNotPerforated.Image), module.lastDate == toRange ? picGreen.Image : picRed.Image, ToDate, "" });
            }

            // Ascending sort puts the modules with the least data first.
            dgvDataAvailable.Sort(colDataPercent, System.ComponentModel.ListSortDirection.Ascending);
        }

        /// <summary>
        /// Each row carries a module's Min/Max Btr times inside the range and Prev/Next Btr times
        /// outside it, plus runtime and effective accuracy values.
        /// </summary>
        public frmDataAvailable(SqlConnection Connection, DsStat.DxBtrGetMinMaxStatisticDataTable dtBtrMinMax, DateTime fromRange, DateTime toRange)
        {
            InitializeComponent();
            Translate(); //Alles einmal übersetzen

            this.Text = string.Format(Translate("AvailableDataInrange", "Verfügbare Daten im Bereich von {0} bis {1}"), fromRange.ToLocalTime().ToShortDateString(), toRange.AddDays(-1).ToLocalTime().ToShortDateString());

            this.Connection = Connection;
            DbIcons = new MekmIcons(this, 24, Connection, MekmIcons.IconTypes.Modules);

            using (DsStatTableAdapters.ModulesTableAdapter ta = new DsStatTableAdapters.ModulesTableAdapter())
            {
                ta.Connection = Connection;
                dtModules = ta.GetData();
            }

            AddColumns(true);
            TranslateColumns(dgvDataAvailable.Columns);

            // This local hides the field and is not passed through ToLocalTime. It is the
            // placeholder for "no time found" in this constructor.
            DateTime invisibleDate = new DateTime(2000, 1, 1);
            // A boundary counts as matched (green) when the used time lies within ten seconds
            // either side of fromRange or toRange.
            DateTime ValidBtrTime = fromRange.AddSeconds(-10);
            DateTime ValidFromTime = fromRange.AddSeconds(10);
            DateTime ValidBtrTimeTo = toRange.AddSeconds(-10);
            DateTime ValidToTime = toRange.AddSeconds(10);

            foreach (DsStat.DxBtrGetMinMaxStatisticRow row in dtBtrMinMax)
            {
                DateTime usedFromBtr = invisibleDate;
                DateTime usedToBtr = invisibleDate;

                // && binds tighter than ||, so this is true when MinBtrTime is null, or when both
                // values exist and are equal. Then the start falls back to PrevBtrTime, or stays
                // at the placeholder if that is null too.
                if (row.IsMinBtrTimeNull() || !row.IsMaxBtrTimeNull() && row.MinBtrTime == row.MaxBtrTime)
                {
                    if (!row.IsPrevBtrTimeNull())
                    {
                        usedFromBtr = row.PrevBtrTime;
                    }
                }
                else
                {
                    usedFromBtr = row.MinBtrTime;
                }

                // Mirror of the start logic: the end falls back to NextBtrTime when MaxBtrTime is
                // missing or equals MinBtrTime.
                if (row.IsMaxBtrTimeNull() || !row.IsMinBtrTimeNull() && row.MinBtrTime == row.MaxBtrTime)
                {
                    if (!row.IsNextBtrTimeNull())
                    {
                        usedToBtr = row.NextBtrTime;
                    }
                }
                else
                {
                    usedToBtr = row.MaxBtrTime;
                }


                // Rows without two distinct Btr times get the no-data middle image, and their ends
                // are green whenever a neighbour time was found at all.
                if (row.IsMinBtrTimeNull() || row.IsMaxBtrTimeNull() || row.MinBtrTime == row.MaxBtrTime)
                {
                    // Accuracies are divided by 1000 to suit the "0.0 %" format, so 987 becomes
                    // 0.987 and displays as 98.7 %. Placeholder dates get the same ToLocalTime
                    // conversion as the field, so they compare equal to it and show blank.
                    dgvDataAvailable.Rows.Add(new object[] { row.ModulID, row.IsRuntimeAccuracyNull() ? 0 : (double)row.RuntimeAccuracy / 1000.0, row.IsEffectiveAccuracyNull() ? 0 : (double)row.EffectiveAccuracy / 1000.0, (usedFromBtr).ToLocalTime(), usedFromBtr > invisibleDate ? picGreen.Image : picRed.Image, picNoData.Image, usedToBtr > invisibleDate ? picGreen.Image : picRed.Image, (usedToBtr).ToLocalTime(), "" });
                }
                else
                {
                    // Ends are green only within the ten-second windows. Example: with fromRange
                    // at 00:00:00, a MinBtrTime of 00:00:07 is green and 00:00:12 is red.
                    dgvDataAvailable.Rows.Add(new object[] { row.ModulID, row.IsRuntimeAccuracyNull() ? 0 : (double)row.RuntimeAccuracy / 1000.0, row.IsEffectiveAccuracyNull() ? 0 : (double)row.EffectiveAccuracy / 1000.0, (usedFromBtr).ToLocalTime(), usedFromBtr > ValidBtrTime && usedFromBtr < ValidFromTime ? picGreen.Image : picRed.Image, picNotPerforated.Image, usedToBtr > ValidBtrTimeTo && usedToBtr < ValidToTime ? picGreen.Image : picRed.Image, (usedToBtr).ToLocalTime(), "" });
                }
            }

            // colDataPercent holds the runtime accuracy column in this layout, so the lowest
            // accuracy comes first.
            dgvDataAvailable.Sort(colDataPercent, System.ComponentModel.ListSortDirection.Ascending);
        }

        /// <summary>
        /// Creates new column objects and reassigns the fields on every call. The order added here
        /// is what the object arrays in both data constructors rely on. BtrCompare chooses two
        /// accuracy columns or one data-percent column.
        /// </summary>
        private void AddColumns(bool BtrCompare)
        {
            colModulID = new RwDataGridViewImageTextListColumn<Guid>();
            colModulID.Name = "ModulID";
            colModulID.HeaderText = "Modul";
            colModulID.ReadOnly = true;
            // DbIcons is null when called from the parameterless constructor, which leaves the
            // column without icons.
            colModulID.ImageList = DbIcons == null ? null : DbIcons.iListIcons;
            colModulID.DataTableExternal = dtModules;
            colModulID.DataTableExternal_PropertyName_Icon = "Icon";
            colModulID.DataTableExternal_PropertyName_Text = "Name";
            colModulID.DataTableExternal_PropertyName_IconPrefixFalseValue = "X";
            colModulID.DataTableExternal_PropertyName_IconPrefixKey = "IsValid";
            colModulID.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvDataAvailable.Columns.Add(colModulID);
            if (BtrCompare)
            {
                colDataPercent = new DataGridViewTextBoxColumn();
                colDataPercent.Name = "BtrPercent";
                colDataPercent.HeaderText = "Einschaltstunden Genauigkeit";
                colDataPercent.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                colDataPercent.ReadOnly = true;
                colDataPercent.DefaultCellStyle.Format = "0.0 %";
                colDataPercent.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                colDataPercent.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dgvDataAvailable.Columns.Add(colDataPercent);
                colEffDataPercent = new DataGridViewTextBoxColumn();
                colEffDataPercent.Name = "EffPercent";
                colEffDataPercent.HeaderText = "Nutzungsstunden Genauigkeit";
                colEffDataPercent.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                colEffDataPercent.ReadOnly = true;
                colEffDataPercent.DefaultCellStyle.Format = "0.0 %";
                colEffDataPercent.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                colEffDataPercent.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dgvDataAvailable.Columns.Add(colEffDataPercent);
            }
            else
            {
                colDataPercent = new DataGridViewTextBoxColumn();
                colDataPercent.Name = "DataPercent";
                colDataPercent.HeaderText = "Daten verfügbar";
                colDataPercent.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                colDataPercent.ReadOnly = true;
                colDataPercent.DefaultCellStyle.Format = "0 %";
                colDataPercent.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                colDataPercent.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dgvDataAvailable.Columns.Add(colDataPercent);
            }
            colFromDate = new DataGridViewTextBoxColumn();
            colFromDate.Name = "FromDate";
            colFromDate.HeaderText = "von";
            colFromDate.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colFromDate.ReadOnly = true;
            colFromDate.DefaultCellStyle.Format = "dd.MM.yyyy HH:mm:ss";
            colFromDate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colFromDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvDataAvailable.Columns.Add(colFromDate);
            colImgStart = new DataGridViewImageColumn();
            colImgStart.Name = "ImgStart";
            colImgStart.HeaderText = "";
            colImgStart.ReadOnly = true;
            colImgStart.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            colImgStart.Resizable = DataGridViewTriState.False;
            // The 24-pixel width matches the 24x24 green and red images placed in this column.
            colImgStart.Width = 24;
            dgvDataAvailable.Columns.Add(colImgStart);
            colImgMiddle = new DataGridViewImageColumn();
            colImgMiddle.Name = "ImgMiddle";
            colImgMiddle.HeaderText = "";
            colImgMiddle.ReadOnly = true;
            colImgMiddle.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            colImgMiddle.Resizable = DataGridViewTriState.False;
            // The 72-pixel width matches the 72x24 gap and no-data images used in the middle
            // column.
            colImgMiddle.Width = 72;
            dgvDataAvailable.Columns.Add(colImgMiddle);
            colImgEnd = new DataGridViewImageColumn();
            colImgEnd.Name = "ImgEnd";
            colImgEnd.HeaderText = "";
            colImgEnd.ReadOnly = true;
            colImgEnd.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            colImgEnd.Resizable = DataGridViewTriState.False;
            colImgEnd.Width = 24;
            dgvDataAvailable.Columns.Add(colImgEnd);
            colToDate = new DataGridViewTextBoxColumn();
            colToDate.Name = "ToDate";
            colToDate.HeaderText = "bis";
            colToDate.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colToDate.ReadOnly = true;
            colToDate.DefaultCellStyle.Format = "dd.MM.yyyy HH:mm:ss";
            colToDate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colToDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvDataAvailable.Columns.Add(colToDate);
            //leere Spalte, damit der Rest schön verteilt wird
            colDummy = new DataGridViewTextBoxColumn();
            colDummy.Name = "colDummy";
            colDummy.HeaderText = "";
            colDummy.ReadOnly = true;
            colDummy.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgvDataAvailable.Columns.Add(colDummy);
        }

        /// <summary>
        /// Only closes the form; there is nothing to save.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Only DateTime cell values are checked; null cells already display nothing.
        /// </summary>
        private void dgvDataAvailable_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime) && (DateTime)e.Value <= invisibleDate)
            {
                e.Value = "";
                e.FormattingApplied = true;
            }
        }

        /// <summary>
        /// Bereinigt verwendete Ressourcen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only created by designer code that needs disposing, so it may be null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid fills the upper row of the layout and the OK button sits in the lower one. The
        /// five picture boxes are hidden and only serve as image sources for grid cells.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDataAvailable));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnOK = new System.Windows.Forms.Button();
            this.dgvDataAvailable = new IxleRia.RwDataGridView.RwDataGridView();
            this.picNoData = new System.Windows.Forms.PictureBox();
            this.picNotPerforated = new System.Windows.Forms.PictureBox();
            this.picPerforated = new System.Windows.Forms.PictureBox();
            this.picGreen = new System.Windows.Forms.PictureBox();
            this.picRed = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataAvailable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNoData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNotPerforated)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPerforated)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRed)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.btnOK, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.dgvDataAvailable, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(777, 433);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnOK.AutoSize = true;
            this.btnOK.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnOK.Location = new System.Drawing.Point(694, 403);
            this.btnOK.MinimumSize = new System.Drawing.Size(80, 0);
            this.btnOK.Name = "btnOK";
            this.btnOK.Padding = new System.Windows.Forms.Padding(2);
            this.btnOK.Size = new System.Drawing.Size(80, 27);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // dgvDataAvailable
            // 
            this.dgvDataAvailable.AllowUserToAddRows = false;
            this.dgvDataAvailable.AllowUserToDeleteRows = false;
            this.dgvDataAvailable.AllowUserToResizeRows = false;
            this.dgvDataAvailable.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvDataAvailable.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SunkenHorizontal;
            this.dgvDataAvailable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDataAvailable.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDataAvailable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDataAvailable.Location = new System.Drawing.Point(3, 3);
            this.dgvDataAvailable.MultiSelect = false;
            this.dgvDataAvailable.Name = "dgvDataAvailable";
            this.dgvDataAvailable.RowHeadersVisible = false;
            this.dgvDataAvailable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDataAvailable.Size = new System.Drawing.Size(771, 394);
            this.dgvDataAvailable.TabIndex = 1;
            this.dgvDataAvailable.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvDataAvailable_CellFormatting);
            // 
            // picNoData
            // 
            this.picNoData.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.picNoData.Image = global::MEKMStatistic.Properties.Resources.KeineDaten24;
            this.picNoData.Location = new System.Drawing.Point(279, 397);
            this.picNoData.Name = "picNoData";
            this.picNoData.Size = new System.Drawing.Size(72, 24);
            this.picNoData.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picNoData.TabIndex = 5;
            this.picNoData.TabStop = false;
            this.picNoData.Visible = false;
            // 
            // picNotPerforated
            // 
            this.picNotPerforated.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.picNotPerforated.Image = global::MEKMStatistic.Properties.Resources.KeineLuecke24;
            this.picNotPerforated.Location = new System.Drawing.Point(188, 397);
            this.picNotPerforated.Name = "picNotPerforated";
            this.picNotPerforated.Size = new System.Drawing.Size(72, 24);
            this.picNotPerforated.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picNotPerforated.TabIndex = 4;
            this.picNotPerforated.TabStop = false;
            this.picNotPerforated.Visible = false;
            // 
            // picPerforated
            // 
            this.picPerforated.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.picPerforated.Image = global::MEKMStatistic.Properties.Resources.Luecke24;
            this.picPerforated.Location = new System.Drawing.Point(100, 397);
            this.picPerforated.Name = "picPerforated";
            this.picPerforated.Size = new System.Drawing.Size(72, 24);
            this.picPerforated.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picPerforated.TabIndex = 3;
            this.picPerforated.TabStop = false;
            this.picPerforated.Visible = false;
            // 
            // picGreen
            // 
            this.picGreen.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.picGreen.Image = global::MEKMStatistic.Properties.Resources.Gruen24;
            this.picGreen.Location = new System.Drawing.Point(55, 397);
            this.picGreen.Name = "picGreen";
            this.picGreen.Size = new System.Drawing.Size(24, 24);
            this.picGreen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picGreen.TabIndex = 2;
            this.picGreen.TabStop = false;
            this.picGreen.Visible = false;
            // 
            // picRed
            // 
            this.picRed.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.picRed.Image = global::MEKMStatistic.Properties.Resources.Rot24;
            this.picRed.Location = new System.Drawing.Point(12, 397);
            this.picRed.Name = "picRed";
            this.picRed.Size = new System.Drawing.Size(24, 24);
            this.picRed.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picRed.TabIndex = 1;
            this.picRed.TabStop = false;
            this.picRed.Visible = false;
            // 
            // frmDataAvailable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(777, 433);
            this.Controls.Add(this.picNoData);
            this.Controls.Add(this.picNotPerforated);
            this.Controls.Add(this.picPerforated);
            this.Controls.Add(this.picGreen);
            this.Controls.Add(this.picRed);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmDataAvailable";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "~Verfügbare Daten";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataAvailable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNoData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNotPerforated)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPerforated)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRed)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Running totals for one module in the consistency view. MinValue in firstDate or lastDate
        /// means nothing has been counted yet.
        /// </summary>
        private class ModulDataAvailable
        {
            public Guid ModulID;

            /// <summary>
            /// Set when a counted span does not continue from the previous one; it forces the
            /// percentage below 100.
            /// </summary>
            public bool perforated;
            public DateTime firstDate = DateTime.MinValue;
            public DateTime lastDate = DateTime.MinValue;
            /// <summary>
            /// Sum of the clipped consistent spans inside the range.
            /// </summary>
            public TimeSpan dataLength = new TimeSpan(0);

            public ModulDataAvailable(Guid ModulID)
            {
                this.ModulID = ModulID;
            }
        }
    }
}
