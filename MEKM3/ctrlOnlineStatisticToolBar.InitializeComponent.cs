using MEKM3;

namespace MEKM3
{
    public partial class ctrlOnlineStatisticToolBar
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlOnlineStatisticToolBar));
            this.tablePartlyRights = new System.Windows.Forms.TableLayoutPanel();
            this.lblOnlyPartlyRights = new System.Windows.Forms.Label();
            this.picNoRights2 = new System.Windows.Forms.PictureBox();
            this.tmrSetNum = new System.Windows.Forms.Timer(this.components);
            this.tbMenue = new IxleRia.SolreLin.RwToolStrip();
            this.btnColumn = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnSeries = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnSelectAll = new System.Windows.Forms.ToolStripButton();
            this.btnSelectNothing = new System.Windows.Forms.ToolStripButton();
            this.btnToggleData = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnLogin = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnLoginSingle = new System.Windows.Forms.ToolStripButton();
            this.btnRecalc = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExportExcel = new System.Windows.Forms.ToolStripButton();
            this.btnExportImage = new System.Windows.Forms.ToolStripButton();
            this.btnAddToSheduler = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator_Filter = new System.Windows.Forms.ToolStripSeparator();
            this.btnSetFilter = new System.Windows.Forms.ToolStripButton();
            this.btnBinary = new System.Windows.Forms.ToolStripButton();
            this.btnPercent = new System.Windows.Forms.ToolStripButton();
            this.btnRot90 = new System.Windows.Forms.ToolStripButton();
            this.btnZoom = new System.Windows.Forms.ToolStripButton();
            this.btnShift24All = new System.Windows.Forms.ToolStripButton();
            this.btnShift1ToX = new System.Windows.Forms.ToolStripButton();
            this.btnShift1 = new System.Windows.Forms.ToolStripButton();
            this.btnShift2 = new System.Windows.Forms.ToolStripButton();
            this.btnShift3 = new System.Windows.Forms.ToolStripButton();
            this.btnShift4 = new System.Windows.Forms.ToolStripButton();
            this.btnSelectShift12 = new System.Windows.Forms.ToolStripButton();
            this.btnSelectShift13 = new System.Windows.Forms.ToolStripButton();
            this.btnSelectShift14 = new System.Windows.Forms.ToolStripButton();
            this.btnSelectShift1 = new System.Windows.Forms.ToolStripButton();
            this.btnSelectShift2 = new System.Windows.Forms.ToolStripButton();
            this.btnSelectShift3 = new System.Windows.Forms.ToolStripButton();
            this.btnSelectShift4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator_SelectRange1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolHistNum = new IxleRia.SolreLin.RwToolStripNumericUpDown();
            this.toolCmbHistTime = new ctrlOnlineStatisticToolBarHistTimeDropDown();
            this.toolStripSeparator_SelectRange2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolBtnFirst = new System.Windows.Forms.ToolStripButton();
            this.toolBtnPrevBlock = new System.Windows.Forms.ToolStripButton();
            this.toolBtnPrev = new System.Windows.Forms.ToolStripButton();
            this.toolBtnNext = new System.Windows.Forms.ToolStripButton();
            this.toolBtnNextBlock = new System.Windows.Forms.ToolStripButton();
            this.toolBtnLast = new System.Windows.Forms.ToolStripButton();
            this.btnFilterStart = new System.Windows.Forms.ToolStripButton();
            this.toolLblTo = new System.Windows.Forms.ToolStripLabel();
            this.btnFilterEnd = new System.Windows.Forms.ToolStripButton();
            this.toolLblWeekdays = new System.Windows.Forms.ToolStripLabel();
            this.btnWeekDays = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnMonday = new IxleRia.SolreLin.RwToolStripMenuItem_DontClose();
            this.btnTuesday = new IxleRia.SolreLin.RwToolStripMenuItem_DontClose();
            this.btnWednesday = new IxleRia.SolreLin.RwToolStripMenuItem_DontClose();
            this.btnThursday = new IxleRia.SolreLin.RwToolStripMenuItem_DontClose();
            this.btnFriday = new IxleRia.SolreLin.RwToolStripMenuItem_DontClose();
            this.btnSaturday = new IxleRia.SolreLin.RwToolStripMenuItem_DontClose();
            this.btnSunday = new IxleRia.SolreLin.RwToolStripMenuItem_DontClose();
            this.toolLblRaster = new System.Windows.Forms.ToolStripLabel();
            this.toolCmbRaster = new IxleRia.SolreLin.RwToolStripDropDown();
            this.toolCmbRasterBig = new IxleRia.SolreLin.RwToolStripDropDown();
            this.barLoadState = new System.Windows.Forms.ToolStripProgressBar();
            this.tmrResumeDrawing = new System.Windows.Forms.Timer(this.components);
            this.tbDataprotection = new System.Windows.Forms.ToolStrip();
            this.lblLogUser = new System.Windows.Forms.ToolStripLabel();
            this.lblLogUserName = new System.Windows.Forms.ToolStripLabel();
            this.btnLogout = new System.Windows.Forms.ToolStripButton();
            this.tablePartlyRights.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picNoRights2)).BeginInit();
            this.tbMenue.SuspendLayout();
            this.tbDataprotection.SuspendLayout();
            this.SuspendLayout();
            // 
            // tablePartlyRights
            // 
            this.tablePartlyRights.AutoSize = true;
            this.tablePartlyRights.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tablePartlyRights.ColumnCount = 2;
            this.tablePartlyRights.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tablePartlyRights.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tablePartlyRights.Controls.Add(this.lblOnlyPartlyRights, 1, 0);
            this.tablePartlyRights.Controls.Add(this.picNoRights2, 0, 0);
            this.tablePartlyRights.Dock = System.Windows.Forms.DockStyle.Top;
            this.tablePartlyRights.Location = new System.Drawing.Point(0, 26);
            this.tablePartlyRights.Name = "tablePartlyRights";
            this.tablePartlyRights.RowCount = 1;
            this.tablePartlyRights.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tablePartlyRights.Size = new System.Drawing.Size(1796, 34);
            this.tablePartlyRights.TabIndex = 9;
            this.tablePartlyRights.Visible = false;
            this.tablePartlyRights.SizeChanged += new System.EventHandler(this.tablePartlyRights_SizeChanged);
            // 
            // lblOnlyPartlyRights
            // 
            this.lblOnlyPartlyRights.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOnlyPartlyRights.AutoSize = true;
            this.lblOnlyPartlyRights.Location = new System.Drawing.Point(37, 10);
            this.lblOnlyPartlyRights.Name = "lblOnlyPartlyRights";
            this.lblOnlyPartlyRights.Size = new System.Drawing.Size(315, 13);
            this.lblOnlyPartlyRights.TabIndex = 1;
            this.lblOnlyPartlyRights.Text = "~Sie haben nicht das Recht alle ausgewählten Module zu sehen!";
            this.lblOnlyPartlyRights.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picNoRights2
            // 
            this.picNoRights2.Image = global::MEKM3.Properties.Resources.SwLogin;
            this.picNoRights2.Location = new System.Drawing.Point(1, 1);
            this.picNoRights2.Margin = new System.Windows.Forms.Padding(1);
            this.picNoRights2.Name = "picNoRights2";
            this.picNoRights2.Size = new System.Drawing.Size(32, 32);
            this.picNoRights2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picNoRights2.TabIndex = 0;
            this.picNoRights2.TabStop = false;
            // 
            // tmrSetNum
            // 
            this.tmrSetNum.Interval = 3000;
            this.tmrSetNum.Tick += new System.EventHandler(this.tmrSetNum_Tick);
            // 
            // tbMenue
            // 
            this.tbMenue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tbMenue.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tbMenue.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnColumn,
            this.btnSeries,
            this.btnSelectAll,
            this.btnSelectNothing,
            this.btnToggleData,
            this.btnRefresh,
            this.btnLogin,
            this.btnLoginSingle,
            this.btnRecalc,
            this.toolStripSeparator1,
            this.btnExportExcel,
            this.btnExportImage,
            this.btnAddToSheduler,
            this.btnDelete,
            this.toolStripSeparator_Filter,
            this.btnSetFilter,
            this.btnBinary,
            this.btnPercent,
            this.btnRot90,
            this.btnZoom,
            this.btnShift24All,
            this.btnShift1ToX,
            this.btnShift1,
            this.btnShift2,
            this.btnShift3,
            this.btnShift4,
            this.btnSelectShift12,
            this.btnSelectShift13,
            this.btnSelectShift14,
            this.btnSelectShift1,
            this.btnSelectShift2,
            this.btnSelectShift3,
            this.btnSelectShift4,
            this.toolStripSeparator_SelectRange1,
            this.toolHistNum,
            this.toolCmbHistTime,
            this.toolStripSeparator_SelectRange2,
            this.toolBtnFirst,
            this.toolBtnPrevBlock,
            this.toolBtnPrev,
            this.toolBtnNext,
            this.toolBtnNextBlock,
            this.toolBtnLast,
            this.btnFilterStart,
            this.toolLblTo,
            this.btnFilterEnd,
            this.toolLblWeekdays,
            this.btnWeekDays,
            this.toolLblRaster,
            this.toolCmbRaster,
            this.toolCmbRasterBig,
            this.barLoadState});
            this.tbMenue.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.tbMenue.Location = new System.Drawing.Point(0, 0);
            this.tbMenue.Name = "tbMenue";
            this.tbMenue.Size = new System.Drawing.Size(1796, 26);
            this.tbMenue.TabIndex = 2;
            this.tbMenue.Text = "toolStrip1";
            this.tbMenue.SizeChanged += new System.EventHandler(this.tbMenue_SizeChanged);
            // 
            // btnColumn
            // 
            this.btnColumn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnColumn.Image = global::MEKM3.Properties.Resources.ShowColumns;
            this.btnColumn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnColumn.Name = "btnColumn";
            this.btnColumn.Size = new System.Drawing.Size(29, 20);
            this.btnColumn.Text = "toolStripButton1";
            this.btnColumn.ToolTipText = "Spalten Ein-/Ausblenden";
            this.btnColumn.DropDownOpened += new System.EventHandler(this.btnColumn_DropDownOpening);
            // 
            // btnSeries
            // 
            this.btnSeries.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSeries.Image = global::MEKM3.Properties.Resources.ShowBars;
            this.btnSeries.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSeries.Name = "btnSeries";
            this.btnSeries.Size = new System.Drawing.Size(29, 20);
            this.btnSeries.Text = "Statistik Elemente Ein-/Ausblenden";
            this.btnSeries.DropDownOpened += new System.EventHandler(this.btnSerie_DropDownOpening);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSelectAll.Image = global::MEKM3.Properties.Resources.SelectAll;
            this.btnSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(23, 20);
            this.btnSelectAll.Text = "Alles auswählen";
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnSelectNothing
            // 
            this.btnSelectNothing.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSelectNothing.Image = global::MEKM3.Properties.Resources.SelectNothing;
            this.btnSelectNothing.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSelectNothing.Name = "btnSelectNothing";
            this.btnSelectNothing.Size = new System.Drawing.Size(23, 20);
            this.btnSelectNothing.Text = "Nichts auswählen";
            this.btnSelectNothing.Click += new System.EventHandler(this.btnSelectNothing_Click);
            // 
            // btnToggleData
            // 
            this.btnToggleData.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnToggleData.Image = global::MEKM3.Properties.Resources.StatToggleData;
            this.btnToggleData.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnToggleData.Name = "btnToggleData";
            this.btnToggleData.Size = new System.Drawing.Size(23, 20);
            this.btnToggleData.Text = "Grafik und Tabelle anzeigen";
            this.btnToggleData.Click += new System.EventHandler(this.btnToggleData_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh.Image = global::MEKM3.Properties.Resources.RefreshMan;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(23, 20);
            this.btnRefresh.Text = "toolStripButton1";
            this.btnRefresh.ToolTipText = "Darstellung aktualisieren";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnLogin
            // 
            this.btnLogin.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnLogin.Image = ((System.Drawing.Image)(resources.GetObject("btnLogin.Image")));
            this.btnLogin.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(29, 20);
            this.btnLogin.Text = "Personenbezogene Daten freigeben";
            // 
            // btnLoginSingle
            // 
            this.btnLoginSingle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnLoginSingle.Image = ((System.Drawing.Image)(resources.GetObject("btnLoginSingle.Image")));
            this.btnLoginSingle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLoginSingle.Name = "btnLoginSingle";
            this.btnLoginSingle.Size = new System.Drawing.Size(23, 20);
            this.btnLoginSingle.Text = "Personenbezogene Daten freigeben";
            this.btnLoginSingle.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // btnRecalc
            // 
            this.btnRecalc.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRecalc.Image = global::MEKM3.Properties.Resources.StatisticRecalc;
            this.btnRecalc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRecalc.Name = "btnRecalc";
            this.btnRecalc.Size = new System.Drawing.Size(23, 20);
            this.btnRecalc.Text = "Statistik neu berechnen...";
            this.btnRecalc.Click += new System.EventHandler(this.btnRecalc_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(0,3,0,0);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportExcel.Image = global::MEKM3.Properties.Resources.ExportExcel;
            this.btnExportExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(23, 20);
            this.btnExportExcel.Text = "Tabellendaten nach Excel exportieren";
            this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // btnExportImage
            // 
            this.btnExportImage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportImage.Image = global::MEKM3.Properties.Resources.ExportImage;
            this.btnExportImage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportImage.Name = "btnExportImage";
            this.btnExportImage.Size = new System.Drawing.Size(23, 20);
            this.btnExportImage.Text = "Grafik als Bild speichern";
            this.btnExportImage.Click += new System.EventHandler(this.btnExportImage_Click);
            // 
            // btnAddToSheduler
            // 
            this.btnAddToSheduler.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAddToSheduler.Image = global::MEKM3.Properties.Resources.Sheduler;
            this.btnAddToSheduler.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddToSheduler.Name = "btnAddToSheduler";
            this.btnAddToSheduler.Size = new System.Drawing.Size(23, 20);
            this.btnAddToSheduler.Text = "toolStripButton1";
            this.btnAddToSheduler.ToolTipText = "Geplante Aktion mit dieser Statistik erstellen";
            this.btnAddToSheduler.Click += new System.EventHandler(this.btnAddToSheduler_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = global::MEKM3.Properties.Resources.Delete;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(23, 20);
            this.btnDelete.Text = "Logbucheinträge löschen...";
            this.btnDelete.ToolTipText = "Logbucheinträge löschen...";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // toolStripSeparator_Filter
            // 
            this.toolStripSeparator_Filter.Margin = new System.Windows.Forms.Padding(0,3,0,0);
            this.toolStripSeparator_Filter.Name = "toolStripSeparator_Filter";
            this.toolStripSeparator_Filter.Size = new System.Drawing.Size(6, 23);
            // 
            // btnSetFilter
            // 
            this.btnSetFilter.CheckOnClick = true;
            this.btnSetFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSetFilter.Image = global::MEKM3.Properties.Resources.Filter;
            this.btnSetFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSetFilter.Name = "btnSetFilter";
            this.btnSetFilter.Size = new System.Drawing.Size(23, 20);
            this.btnSetFilter.Text = "toolStripButton1";
            this.btnSetFilter.ToolTipText = "Anzeigefilter";
            this.btnSetFilter.Click += new System.EventHandler(this.btnSetFilter_Click);
            // 
            // btnBinary
            // 
            this.btnBinary.CheckOnClick = true;
            this.btnBinary.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnBinary.Image = global::MEKM3.Properties.Resources.BinaryOn;
            this.btnBinary.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBinary.Name = "btnBinary";
            this.btnBinary.Size = new System.Drawing.Size(23, 20);
            this.btnBinary.Text = "Anzeige Binär";
            this.btnBinary.CheckedChanged += new System.EventHandler(this.btnBinary_CheckedChanged);
            // 
            // btnPercent
            // 
            this.btnPercent.Checked = true;
            this.btnPercent.CheckOnClick = true;
            this.btnPercent.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btnPercent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPercent.Image = global::MEKM3.Properties.Resources.PercentOn;
            this.btnPercent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPercent.Name = "btnPercent";
            this.btnPercent.Size = new System.Drawing.Size(23, 20);
            this.btnPercent.Text = "Daten in % anzeigen";
            this.btnPercent.CheckedChanged += new System.EventHandler(this.btnPercent_CheckedChanged);
            // 
            // btnRot90
            // 
            this.btnRot90.CheckOnClick = true;
            this.btnRot90.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRot90.Image = global::MEKM3.Properties.Resources.RotR;
            this.btnRot90.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRot90.Name = "btnRot90";
            this.btnRot90.Size = new System.Drawing.Size(23, 20);
            this.btnRot90.Text = "Grafik um 90° drehen";
            this.btnRot90.CheckedChanged += new System.EventHandler(this.btnRot90_CheckedChanged);
            // 
            // btnZoom
            // 
            this.btnZoom.CheckOnClick = true;
            this.btnZoom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnZoom.Image = global::MEKM3.Properties.Resources.Zoom_in;
            this.btnZoom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnZoom.Name = "btnZoom";
            this.btnZoom.Size = new System.Drawing.Size(23, 20);
            this.btnZoom.Text = "Zoom";
            this.btnZoom.Click += new System.EventHandler(this.btnZoom_Click);
            // 
            // btnShift24All
            // 
            this.btnShift24All.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnShift24All.Image = global::MEKM3.Properties.Resources.Shift24Selected;
            this.btnShift24All.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnShift24All.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.btnShift24All.Name = "btnShift24All";
            this.btnShift24All.Size = new System.Drawing.Size(23, 20);
            this.btnShift24All.Text = "Alles anzeigen (24h)";
            this.btnShift24All.Click += new System.EventHandler(this.btnShift_Click);
            // 
            // btnShift1ToX
            // 
            this.btnShift1ToX.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnShift1ToX.Image = global::MEKM3.Properties.Resources.Shift1X;
            this.btnShift1ToX.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnShift1ToX.Name = "btnShift1ToX";
            this.btnShift1ToX.Size = new System.Drawing.Size(23, 20);
            this.btnShift1ToX.Text = "~alle Schichten anzeigen";
            this.btnShift1ToX.Click += new System.EventHandler(this.btnShift_Click);
            // 
            // btnShift1
            // 
            this.btnShift1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnShift1.Image = ((System.Drawing.Image)(resources.GetObject("btnShift1.Image")));
            this.btnShift1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnShift1.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.btnShift1.Name = "btnShift1";
            this.btnShift1.Size = new System.Drawing.Size(23, 20);
            this.btnShift1.Text = "~Nur Schicht 1 anzeigen";
            this.btnShift1.Click += new System.EventHandler(this.btnShift_Click);
            // 
            // btnShift2
            // 
            this.btnShift2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnShift2.Image = ((System.Drawing.Image)(resources.GetObject("btnShift2.Image")));
            this.btnShift2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnShift2.Name = "btnShift2";
            this.btnShift2.Size = new System.Drawing.Size(23, 20);
            this.btnShift2.Text = "~Nur Schicht 2 anzeigen";
            this.btnShift2.Click += new System.EventHandler(this.btnShift_Click);
            // 
            // btnShift3
            // 
            this.btnShift3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnShift3.Image = ((System.Drawing.Image)(resources.GetObject("btnShift3.Image")));
            this.btnShift3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnShift3.Name = "btnShift3";
            this.btnShift3.Size = new System.Drawing.Size(23, 20);
            this.btnShift3.Text = "~Nur Schicht 3 anzeigen";
            this.btnShift3.Click += new System.EventHandler(this.btnShift_Click);
            // 
            // btnShift4
            // 
            this.btnShift4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnShift4.Image = ((System.Drawing.Image)(resources.GetObject("btnShift4.Image")));
            this.btnShift4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnShift4.Name = "btnShift4";
            this.btnShift4.Size = new System.Drawing.Size(23, 20);
            this.btnShift4.Text = "~Nur Schicht 4 anzeigen";
            this.btnShift4.Click += new System.EventHandler(this.btnShift_Click);
            // 
            // btnSelectShift12
            // 
            this.btnSelectShift12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSelectShift12.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectShift12.Image")));
            this.btnSelectShift12.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSelectShift12.Name = "btnSelectShift12";
            this.btnSelectShift12.Size = new System.Drawing.Size(23, 20);
            this.btnSelectShift12.Text = "~alle Schichten anzeigen";
            this.btnSelectShift12.Click += new System.EventHandler(this.btnSelectShift_Click);
            // 
            // btnSelectShift13
            // 
            this.btnSelectShift13.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSelectShift13.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectShift13.Image")));
            this.btnSelectShift13.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSelectShift13.Name = "btnSelectShift13";
            this.btnSelectShift13.Size = new System.Drawing.Size(23, 20);
            this.btnSelectShift13.Text = "~alle Schichten anzeigen";
            this.btnSelectShift13.Click += new System.EventHandler(this.btnSelectShift_Click);
            // 
            // btnSelectShift14
            // 
            this.btnSelectShift14.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSelectShift14.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectShift14.Image")));
            this.btnSelectShift14.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSelectShift14.Name = "btnSelectShift14";
            this.btnSelectShift14.Size = new System.Drawing.Size(23, 20);
            this.btnSelectShift14.Text = "~alle Schichten anzeigen";
            this.btnSelectShift14.Click += new System.EventHandler(this.btnSelectShift_Click);
            // 
            // btnSelectShift1
            // 
            this.btnSelectShift1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSelectShift1.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectShift1.Image")));
            this.btnSelectShift1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSelectShift1.Name = "btnSelectShift1";
            this.btnSelectShift1.Size = new System.Drawing.Size(23, 20);
            this.btnSelectShift1.Text = "~Schicht 1 anzeigen / nicht anzeigen";
            this.btnSelectShift1.CheckedChanged += new System.EventHandler(this.btnSelectShift_CheckedChanged);
            this.btnSelectShift1.Click += new System.EventHandler(this.btnSelectShift_Click);
            this.btnSelectShift1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnSelectShift_MouseUp);
            // 
            // btnSelectShift2
            // 
            this.btnSelectShift2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSelectShift2.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectShift2.Image")));
            this.btnSelectShift2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSelectShift2.Name = "btnSelectShift2";
            this.btnSelectShift2.Size = new System.Drawing.Size(23, 20);
            this.btnSelectShift2.Text = "~Schicht 2 anzeigen / nicht anzeigen";
            this.btnSelectShift2.CheckedChanged += new System.EventHandler(this.btnSelectShift_CheckedChanged);
            this.btnSelectShift2.Click += new System.EventHandler(this.btnSelectShift_Click);
            this.btnSelectShift2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnSelectShift_MouseUp);
            // 
            // btnSelectShift3
            // 
            this.btnSelectShift3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSelectShift3.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectShift3.Image")));
            this.btnSelectShift3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSelectShift3.Name = "btnSelectShift3";
            this.btnSelectShift3.Size = new System.Drawing.Size(23, 20);
            this.btnSelectShift3.Text = "~Schicht 3 anzeigen / nicht anzeigen";
            this.btnSelectShift3.CheckedChanged += new System.EventHandler(this.btnSelectShift_CheckedChanged);
            this.btnSelectShift3.Click += new System.EventHandler(this.btnSelectShift_Click);
            this.btnSelectShift3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnSelectShift_MouseUp);
            // 
            // btnSelectShift4
            // 
            this.btnSelectShift4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSelectShift4.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectShift4.Image")));
            this.btnSelectShift4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSelectShift4.Name = "btnSelectShift4";
            this.btnSelectShift4.Size = new System.Drawing.Size(23, 20);
            this.btnSelectShift4.Text = "~Schicht 4 anzeigen / nicht anzeigen";
            this.btnSelectShift4.CheckedChanged += new System.EventHandler(this.btnSelectShift_CheckedChanged);
            this.btnSelectShift4.Click += new System.EventHandler(this.btnSelectShift_Click);
            this.btnSelectShift4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnSelectShift_MouseUp);
            // 
            // toolStripSeparator_SelectRange1
            // 
            this.toolStripSeparator_SelectRange1.Margin = new System.Windows.Forms.Padding(0,3,0,0);
            this.toolStripSeparator_SelectRange1.Name = "toolStripSeparator_SelectRange1";
            this.toolStripSeparator_SelectRange1.Size = new System.Drawing.Size(6, 23);
            // 
            // toolHistNum
            // 
            this.toolHistNum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.toolHistNum.IntValue = 2;
            this.toolHistNum.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
            this.toolHistNum.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.toolHistNum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.toolHistNum.Name = "toolHistNum";
            this.toolHistNum.Size = new System.Drawing.Size(41, 23);
            this.toolHistNum.Text = "2";
            this.toolHistNum.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.toolHistNum.ValueChanged += new System.EventHandler(this.toolHistNum_ValueChanged);
            this.toolHistNum.EditEnd += new System.ComponentModel.CancelEventHandler(this.toolHistNum_EditEnd);
            // 
            // toolCmbHistTime
            // 
            this.toolCmbHistTime.Margin = new System.Windows.Forms.Padding(3,1,3,2);
            this.toolCmbHistTime.Name = "toolCmbHistTime";
            this.toolCmbHistTime.SelectedValue = TimeTypes.OneMonth;
            this.toolCmbHistTime.Size = new System.Drawing.Size(122, 23);
            this.toolCmbHistTime.Text = "einzelner Monat";
            this.toolCmbHistTime.TimeTypeMode = ctrlOnlineStatisticToolBarHistTimeDropDown.TimeTypeModes._Regular;
            this.toolCmbHistTime.SelectedIndexChanged += new System.EventHandler(this.toolCmbHistTime_SelectedIndexChanged);
            // 
            // toolStripSeparator_SelectRange2
            // 
            this.toolStripSeparator_SelectRange2.Margin = new System.Windows.Forms.Padding(0,3,0,0);
            this.toolStripSeparator_SelectRange2.Name = "toolStripSeparator_SelectRange2";
            this.toolStripSeparator_SelectRange2.Size = new System.Drawing.Size(6, 23);
            // 
            // toolBtnFirst
            // 
            this.toolBtnFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBtnFirst.Image = global::MEKM3.Properties.Resources.ArchivFirst;
            this.toolBtnFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnFirst.Name = "toolBtnFirst";
            this.toolBtnFirst.Size = new System.Drawing.Size(23, 20);
            this.toolBtnFirst.Text = "älteste Daten auswählen";
            this.toolBtnFirst.ToolTipText = "älteste Daten auswählen";
            this.toolBtnFirst.Click += new System.EventHandler(this.toolBtnFirst_Click);
            // 
            // toolBtnPrevBlock
            // 
            this.toolBtnPrevBlock.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBtnPrevBlock.Image = global::MEKM3.Properties.Resources.ArchivPrevBlock;
            this.toolBtnPrevBlock.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnPrevBlock.Name = "toolBtnPrevBlock";
            this.toolBtnPrevBlock.Size = new System.Drawing.Size(23, 20);
            this.toolBtnPrevBlock.Text = "~prevBlock";
            this.toolBtnPrevBlock.Click += new System.EventHandler(this.toolBtnPrevBlock_Click);
            // 
            // toolBtnPrev
            // 
            this.toolBtnPrev.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBtnPrev.Image = global::MEKM3.Properties.Resources.ArchivPrev;
            this.toolBtnPrev.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnPrev.Name = "toolBtnPrev";
            this.toolBtnPrev.Size = new System.Drawing.Size(23, 20);
            this.toolBtnPrev.Text = "~prev";
            this.toolBtnPrev.Click += new System.EventHandler(this.toolBtnPrev_Click);
            // 
            // toolBtnNext
            // 
            this.toolBtnNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBtnNext.Image = global::MEKM3.Properties.Resources.ArchivNext;
            this.toolBtnNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnNext.Name = "toolBtnNext";
            this.toolBtnNext.Size = new System.Drawing.Size(23, 20);
            this.toolBtnNext.Text = "~next";
            this.toolBtnNext.Click += new System.EventHandler(this.toolBtnNext_Click);
            // 
            // toolBtnNextBlock
            // 
            this.toolBtnNextBlock.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBtnNextBlock.Image = global::MEKM3.Properties.Resources.ArchivNextBlock;
            this.toolBtnNextBlock.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnNextBlock.Name = "toolBtnNextBlock";
            this.toolBtnNextBlock.Size = new System.Drawing.Size(23, 20);
            this.toolBtnNextBlock.Text = "~nextBlock";
            this.toolBtnNextBlock.Click += new System.EventHandler(this.toolBtnNextBlock_Click);
            // 
            // toolBtnLast
            // 
            this.toolBtnLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBtnLast.Image = global::MEKM3.Properties.Resources.ArchivLast;
            this.toolBtnLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnLast.Name = "toolBtnLast";
            this.toolBtnLast.Size = new System.Drawing.Size(23, 20);
            this.toolBtnLast.Text = "neueste Daten auswählen";
            this.toolBtnLast.ToolTipText = "neueste Daten auswählen";
            this.toolBtnLast.Click += new System.EventHandler(this.toolBtnLast_Click);
            // 
            // btnFilterStart
            // 
            this.btnFilterStart.Image = global::MEKM3.Properties.Resources.UserDefinedRange;
            this.btnFilterStart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterStart.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
            this.btnFilterStart.Name = "btnFilterStart";
            this.btnFilterStart.Size = new System.Drawing.Size(59, 20);
            this.btnFilterStart.Text = "~Start";
            this.btnFilterStart.ToolTipText = "Startdatum eingeben";
            this.btnFilterStart.Click += new System.EventHandler(this.btnFilterStart_Click);
            // 
            // toolLblTo
            // 
            this.toolLblTo.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolLblTo.Name = "toolLblTo";
            this.toolLblTo.Size = new System.Drawing.Size(11, 16);
            this.toolLblTo.Text = "-";
            // 
            // btnFilterEnd
            // 
            this.btnFilterEnd.Image = global::MEKM3.Properties.Resources.UserDefinedRange;
            this.btnFilterEnd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterEnd.Name = "btnFilterEnd";
            this.btnFilterEnd.Size = new System.Drawing.Size(55, 20);
            this.btnFilterEnd.Text = "~End";
            this.btnFilterEnd.ToolTipText = "Enddatum eingeben";
            this.btnFilterEnd.Click += new System.EventHandler(this.btnFilterEnd_Click);
            // 
            // toolLblWeekdays
            // 
            this.toolLblWeekdays.Margin = new System.Windows.Forms.Padding(15, 3, 0, 3);
            this.toolLblWeekdays.Name = "toolLblWeekdays";
            this.toolLblWeekdays.Size = new System.Drawing.Size(77, 15);
            this.toolLblWeekdays.Text = "Wochentage:";
            // 
            // btnWeekDays
            // 
            this.btnWeekDays.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnWeekDays.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnWeekDays.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnMonday,
            this.btnTuesday,
            this.btnWednesday,
            this.btnThursday,
            this.btnFriday,
            this.btnSaturday,
            this.btnSunday});
            this.btnWeekDays.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWeekDays.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnWeekDays.Image = ((System.Drawing.Image)(resources.GetObject("btnWeekDays.Image")));
            this.btnWeekDays.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnWeekDays.Name = "btnWeekDays";
            this.btnWeekDays.Padding = new System.Windows.Forms.Padding(1);
            this.btnWeekDays.Size = new System.Drawing.Size(43, 21);
            this.btnWeekDays.Text = "Alle";
            this.btnWeekDays.ToolTipText = "Wochentage auswählen";
            this.btnWeekDays.DropDownClosed += new System.EventHandler(this.btnWeekDays_DropDownClosed);
            this.btnWeekDays.DropDownOpening += new System.EventHandler(this.btnWeekDays_DropDownOpening);
            // 
            // btnMonday
            // 
            this.btnMonday.Checked = true;
            this.btnMonday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btnMonday.DisableWithUncheckedParent = true;
            this.btnMonday.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnMonday.DontClose = true;
            this.btnMonday.Name = "btnMonday";
            this.btnMonday.Size = new System.Drawing.Size(139, 22);
            this.btnMonday.Text = "Montag";
            this.btnMonday.CheckedChanged += new System.EventHandler(this.btnWeekdays_CheckedChanged);
            // 
            // btnTuesday
            // 
            this.btnTuesday.Checked = true;
            this.btnTuesday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btnTuesday.DisableWithUncheckedParent = true;
            this.btnTuesday.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnTuesday.DontClose = true;
            this.btnTuesday.Name = "btnTuesday";
            this.btnTuesday.Size = new System.Drawing.Size(139, 22);
            this.btnTuesday.Text = "Dienstag";
            this.btnTuesday.CheckedChanged += new System.EventHandler(this.btnWeekdays_CheckedChanged);
            // 
            // btnWednesday
            // 
            this.btnWednesday.Checked = true;
            this.btnWednesday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btnWednesday.DisableWithUncheckedParent = true;
            this.btnWednesday.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnWednesday.DontClose = true;
            this.btnWednesday.Name = "btnWednesday";
            this.btnWednesday.Size = new System.Drawing.Size(139, 22);
            this.btnWednesday.Text = "Mittwoch";
            this.btnWednesday.CheckedChanged += new System.EventHandler(this.btnWeekdays_CheckedChanged);
            // 
            // btnThursday
            // 
            this.btnThursday.Checked = true;
            this.btnThursday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btnThursday.DisableWithUncheckedParent = true;
            this.btnThursday.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnThursday.DontClose = true;
            this.btnThursday.Name = "btnThursday";
            this.btnThursday.Size = new System.Drawing.Size(139, 22);
            this.btnThursday.Text = "Donnerstag";
            this.btnThursday.CheckedChanged += new System.EventHandler(this.btnWeekdays_CheckedChanged);
            // 
            // btnFriday
            // 
            this.btnFriday.Checked = true;
            this.btnFriday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btnFriday.DisableWithUncheckedParent = true;
            this.btnFriday.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnFriday.DontClose = true;
            this.btnFriday.Name = "btnFriday";
            this.btnFriday.Size = new System.Drawing.Size(139, 22);
            this.btnFriday.Text = "Freitag";
            this.btnFriday.CheckedChanged += new System.EventHandler(this.btnWeekdays_CheckedChanged);
            // 
            // btnSaturday
            // 
            this.btnSaturday.Checked = true;
            this.btnSaturday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btnSaturday.DisableWithUncheckedParent = true;
            this.btnSaturday.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnSaturday.DontClose = true;
            this.btnSaturday.Name = "btnSaturday";
            this.btnSaturday.Size = new System.Drawing.Size(139, 22);
            this.btnSaturday.Text = "Samstag";
            this.btnSaturday.CheckedChanged += new System.EventHandler(this.btnWeekdays_CheckedChanged);
            // 
            // btnSunday
            // 
            this.btnSunday.Checked = true;
            this.btnSunday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btnSunday.DisableWithUncheckedParent = true;
            this.btnSunday.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnSunday.DontClose = true;
            this.btnSunday.Name = "btnSunday";
            this.btnSunday.Size = new System.Drawing.Size(139, 22);
            this.btnSunday.Text = "Sonntag";
            this.btnSunday.CheckedChanged += new System.EventHandler(this.btnWeekdays_CheckedChanged);
            // 
            // toolLblRaster
            // 
            this.toolLblRaster.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolLblRaster.Margin = new System.Windows.Forms.Padding(15, 3, 0, 3);
            this.toolLblRaster.Name = "toolLblRaster";
            this.toolLblRaster.Size = new System.Drawing.Size(42, 15);
            this.toolLblRaster.Text = "Raster:";
            // 
            // toolCmbRaster
            // 
            this.toolCmbRaster.Margin = new System.Windows.Forms.Padding(3,1,3,2);
            this.toolCmbRaster.Name = "toolCmbRaster";
            this.toolCmbRaster.SelectedIndex = -1;
            this.toolCmbRaster.SelectedItem = null;
            this.toolCmbRaster.SelectedValue = null;
            this.toolCmbRaster.Size = new System.Drawing.Size(121, 23);
            this.toolCmbRaster.SelectedIndexChanged += new System.EventHandler(this.toolCmbRaster_SelectedIndexChanged);
            // 
            // toolCmbRasterBig
            // 
            this.toolCmbRasterBig.Name = "toolCmbRasterBig";
            this.toolCmbRasterBig.SelectedIndex = -1;
            this.toolCmbRasterBig.SelectedItem = null;
            this.toolCmbRasterBig.SelectedValue = null;
            this.toolCmbRasterBig.Size = new System.Drawing.Size(121, 23);
            this.toolCmbRasterBig.SelectedIndexChanged += new System.EventHandler(this.toolCmbRaster_SelectedIndexChanged);
            // 
            // barLoadState
            // 
            this.barLoadState.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.barLoadState.AutoSize = false;
            this.barLoadState.Margin = new System.Windows.Forms.Padding(1, 1, 5, 1);
            this.barLoadState.Name = "barLoadState";
            this.barLoadState.Size = new System.Drawing.Size(100, 16);
            this.barLoadState.Step = 1;
            // 
            // tmrResumeDrawing
            // 
            this.tmrResumeDrawing.Interval = 1;
            this.tmrResumeDrawing.Tick += new System.EventHandler(this.tmrResumeDrawing_Tick);
            // 
            // tbDataprotection
            // 
            this.tbDataprotection.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.tbDataprotection.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tbDataprotection.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblLogUser,
            this.lblLogUserName,
            this.btnLogout});
            this.tbDataprotection.Location = new System.Drawing.Point(0, 26);
            this.tbDataprotection.Name = "tbDataprotection";
            this.tbDataprotection.Padding = new System.Windows.Forms.Padding(0);
            this.tbDataprotection.Size = new System.Drawing.Size(1368, 28);
            this.tbDataprotection.TabIndex = 11;
            this.tbDataprotection.Text = "toolStrip1";
            this.tbDataprotection.Visible = false;
            this.tbDataprotection.SizeChanged += new System.EventHandler(this.tbDataprotection_SizeChanged);
            // 
            // lblLogUser
            // 
            this.lblLogUser.Margin = new System.Windows.Forms.Padding(3,1,0,2);
            this.lblLogUser.Name = "lblLogUser";
            this.lblLogUser.Size = new System.Drawing.Size(61, 25);
            this.lblLogUser.Text = "~LogUser:";
            // 
            // lblLogUserName
            // 
            this.lblLogUserName.Name = "lblLogUserName";
            this.lblLogUserName.Size = new System.Drawing.Size(47, 25);
            this.lblLogUserName.Text = "~Name";
            // 
            // btnLogout
            // 
            this.btnLogout.BackColor = System.Drawing.SystemColors.Control;
            this.btnLogout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLogout.Margin = new System.Windows.Forms.Padding(21,4,0,5);
            this.btnLogout.Name = "btnLogout";
            this.btnLogout.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.btnLogout.Size = new System.Drawing.Size(72, 19);
            this.btnLogout.Text = "Ausloggen";
            this.btnLogout.Click += new System.EventHandler(this.btnLogout_Click);
            // 
            // ctrlOnlineStatisticToolBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePartlyRights);
            this.Controls.Add(this.tbDataprotection);
            this.Controls.Add(this.tbMenue);
            this.MinimumSize = new System.Drawing.Size(200, 0);
            this.Name = "ctrlOnlineStatisticToolBar";
            this.Size = new System.Drawing.Size(1796, 549);
            this.tablePartlyRights.ResumeLayout(false);
            this.tablePartlyRights.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picNoRights2)).EndInit();
            this.tbMenue.ResumeLayout(false);
            this.tbMenue.PerformLayout();
            this.tbDataprotection.ResumeLayout(false);
            this.tbDataprotection.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
