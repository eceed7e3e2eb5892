namespace MEKM3
{
    partial class frmStatisticActivate
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStatisticActivate));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.picInfo = new System.Windows.Forms.PictureBox();
            this.lblHint = new IxleRia.SolreLin.RwLabel();
            this.lblQuestion = new System.Windows.Forms.Label();
            this.panelHint = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.numStatLogUser24Estimate = new System.Windows.Forms.NumericUpDown();
            this.numStatLogAccessPointEstimate = new System.Windows.Forms.NumericUpDown();
            this.numStatLogAccessPoint24Estimate = new System.Windows.Forms.NumericUpDown();
            this.picStatLogAccessPointAbout = new System.Windows.Forms.PictureBox();
            this.numBtrEstimate = new System.Windows.Forms.NumericUpDown();
            this.numLogEstimate = new System.Windows.Forms.NumericUpDown();
            this.picStatLogAccessPoint24About = new System.Windows.Forms.PictureBox();
            this.panel15 = new System.Windows.Forms.Panel();
            this.lblBtrMaxSpace = new System.Windows.Forms.Label();
            this.unitBtr = new ctrlDropDownDayWeekMonth();
            this.numBtr = new System.Windows.Forms.NumericUpDown();
            this.lblBtrSpace = new System.Windows.Forms.Label();
            this.picBtrAbout = new System.Windows.Forms.PictureBox();
            this.flowStatLogLogoff = new System.Windows.Forms.FlowLayoutPanel();
            this.lblStatLogOffRes = new System.Windows.Forms.Label();
            this.numStatLogLogoffRangeMinutes = new System.Windows.Forms.NumericUpDown();
            this.lblMinutes = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.picStatLogLogoffAbout = new System.Windows.Forms.PictureBox();
            this.picStatLogGarageAbout = new System.Windows.Forms.PictureBox();
            this.picStatLogPowerAbout = new System.Windows.Forms.PictureBox();
            this.picStatLogUser24About = new System.Windows.Forms.PictureBox();
            this.picStatLog24About = new System.Windows.Forms.PictureBox();
            this.lblStatLog15Res = new System.Windows.Forms.Label();
            this.lblStatLog24Res = new System.Windows.Forms.Label();
            this.lblResolution = new System.Windows.Forms.Label();
            this.lblStatLogUser24Res = new System.Windows.Forms.Label();
            this.lblStatLogPowerRes = new System.Windows.Forms.Label();
            this.lblStatLogGarageRes = new System.Windows.Forms.Label();
            this.lblAbout = new System.Windows.Forms.Label();
            this.picStatLog15About = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblStorageTime = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblStatLog15Space = new System.Windows.Forms.Label();
            this.lblStatLog24Space = new System.Windows.Forms.Label();
            this.lblStatLogUser24Space = new System.Windows.Forms.Label();
            this.lblStatLogPowerSpace = new System.Windows.Forms.Label();
            this.lblStatLogGarageSpace = new System.Windows.Forms.Label();
            this.lblStatLogLogoffSpace = new System.Windows.Forms.Label();
            this.numStatLog15 = new System.Windows.Forms.NumericUpDown();
            this.numStatLog24 = new System.Windows.Forms.NumericUpDown();
            this.numStatLogUser24 = new System.Windows.Forms.NumericUpDown();
            this.numStatLogPower = new System.Windows.Forms.NumericUpDown();
            this.numStatLogGarage = new System.Windows.Forms.NumericUpDown();
            this.numStatLogLogoff = new System.Windows.Forms.NumericUpDown();
            this.unitStatLog15 = new ctrlDropDownDayWeekMonth();
            this.unitStatLog24 = new ctrlDropDownDayWeekMonth();
            this.unitStatLogUser24 = new ctrlDropDownDayWeekMonth();
            this.unitStatLogPower = new ctrlDropDownDayWeekMonth();
            this.unitStatLogGarage = new ctrlDropDownDayWeekMonth();
            this.unitStatLogLogoff = new ctrlDropDownDayWeekMonth();
            this.lblStatLog15MaxSpace = new System.Windows.Forms.Label();
            this.lblStatLog24MaxSpace = new System.Windows.Forms.Label();
            this.lblStatLogUser24MaxSpace = new System.Windows.Forms.Label();
            this.lblStatLogPowerMaxSpace = new System.Windows.Forms.Label();
            this.lblStatLogGarageMaxSpace = new System.Windows.Forms.Label();
            this.lblStatLogLogoffMaxSpace = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.picLogAbout = new System.Windows.Forms.PictureBox();
            this.lblLogSpace = new System.Windows.Forms.Label();
            this.numLog = new System.Windows.Forms.NumericUpDown();
            this.unitLog = new ctrlDropDownDayWeekMonth();
            this.lblLogMaxSpace = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblEstimatesMaxSpace = new System.Windows.Forms.Label();
            this.numModulCount = new System.Windows.Forms.NumericUpDown();
            this.lblModules = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.lblTotalSpace = new System.Windows.Forms.Label();
            this.lblCalcHint = new System.Windows.Forms.Label();
            this.lblAttention = new System.Windows.Forms.Label();
            this.lblStartActivationQuestion = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.picLocked = new System.Windows.Forms.PictureBox();
            this.rwVerticalLabel1 = new IxleRia.SolreLin.RwVerticalLabel();
            this.chkStatLog15 = new System.Windows.Forms.CheckBox();
            this.chkStatLog24 = new System.Windows.Forms.CheckBox();
            this.chkStatLogUser24 = new System.Windows.Forms.CheckBox();
            this.chkStatLogPower = new System.Windows.Forms.CheckBox();
            this.chkStatLogGarage = new System.Windows.Forms.CheckBox();
            this.chkStatLogLogoff = new System.Windows.Forms.CheckBox();
            this.chkLog = new System.Windows.Forms.CheckBox();
            this.chkBtr = new System.Windows.Forms.CheckBox();
            this.lblTotalDataText = new System.Windows.Forms.Label();
            this.picLockedDeleteLog = new System.Windows.Forms.PictureBox();
            this.picLockedDeleteBtr = new System.Windows.Forms.PictureBox();
            this.lblStatLogAccessPoint24Res = new System.Windows.Forms.Label();
            this.lblStatLogAccessPointRes = new System.Windows.Forms.Label();
            this.lblStatLogAccessPoint24Space = new System.Windows.Forms.Label();
            this.lblStatLogAccessPointSpace = new System.Windows.Forms.Label();
            this.chkStatLogAccessPoint24 = new System.Windows.Forms.CheckBox();
            this.chkStatLogAccessPoint = new System.Windows.Forms.CheckBox();
            this.numStatLogAccessPoint24 = new System.Windows.Forms.NumericUpDown();
            this.numStatLogAccessPoint = new System.Windows.Forms.NumericUpDown();
            this.unitStatLogAccessPoint24 = new ctrlDropDownDayWeekMonth();
            this.unitStatLogAccessPoint = new ctrlDropDownDayWeekMonth();
            this.lblStatLogAccessPoint24MaxSpace = new System.Windows.Forms.Label();
            this.lblStatLogAccessPointMaxSpace = new System.Windows.Forms.Label();
            this.rwVerticalLabel2 = new IxleRia.SolreLin.RwVerticalLabel();
            this.rwVerticalLabel3 = new IxleRia.SolreLin.RwVerticalLabel();
            this.lblLogRes = new System.Windows.Forms.Label();
            this.lblBtrRes = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tmrLogCorrection = new System.Windows.Forms.Timer(this.components);
            this.lblStatLog15Estimate = new System.Windows.Forms.Label();
            this.lblStatLog24Estimate = new System.Windows.Forms.Label();
            this.lblStatLogPowerEstimate = new System.Windows.Forms.Label();
            this.lblStatLogGarageEstimate = new System.Windows.Forms.Label();
            this.lblStatLogLogoffEstimate = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picInfo)).BeginInit();
            this.panelHint.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numStatLogUser24Estimate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStatLogAccessPointEstimate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStatLogAccessPoint24Estimate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStatLogAccessPointAbout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBtrEstimate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLogEstimate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStatLogAccessPoint24About)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBtr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBtrAbout)).BeginInit();
            this.flowStatLogLogoff.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numStatLogLogoffRangeMinutes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStatLogLogoffAbout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStatLogGarageAbout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStatLogPowerAbout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStatLogUser24About)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStatLog24About)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStatLog15About)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStatLog15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStatLog24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStatLogUser24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStatLogPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStatLogGarage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStatLogLogoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogAbout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLog)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numModulCount)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLocked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLockedDeleteLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLockedDeleteBtr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStatLogAccessPoint24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStatLogAccessPoint)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.picInfo, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblHint, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 6);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(533, 65);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // picInfo
            // 
            this.picInfo.Image = global::MEKM3.Properties.Resources.Info;
            this.picInfo.Location = new System.Drawing.Point(0, 0);
            this.picInfo.Margin = new System.Windows.Forms.Padding(0);
            this.picInfo.Name = "picInfo";
            this.picInfo.Size = new System.Drawing.Size(48, 48);
            this.picInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picInfo.TabIndex = 1;
            this.picInfo.TabStop = false;
            // 
            // lblHint
            // 
            this.lblHint.AutoSize = true;
            this.lblHint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHint.Location = new System.Drawing.Point(51, 0);
            this.lblHint.Name = "lblHint";
            this.lblHint.Size = new System.Drawing.Size(479, 65);
            this.lblHint.TabIndex = 2;
            this.lblHint.Text = resources.GetString("lblHint.Text");
            // 
            // lblQuestion
            // 
            this.lblQuestion.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.lblQuestion, 9);
            this.lblQuestion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQuestion.Location = new System.Drawing.Point(3, 94);
            this.lblQuestion.Margin = new System.Windows.Forms.Padding(3, 9, 3, 12);
            this.lblQuestion.Name = "lblQuestion";
            this.lblQuestion.Size = new System.Drawing.Size(485, 13);
            this.lblQuestion.TabIndex = 2;
            this.lblQuestion.Text = "Geben Sie nun an, wie lange die einzelnen Tabellen vorrätig gehalten werden sollen";
            // 
            // panelHint
            // 
            this.panelHint.AutoSize = true;
            this.panelHint.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelHint.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel2.SetColumnSpan(this.panelHint, 9);
            this.panelHint.Controls.Add(this.tableLayoutPanel1);
            this.panelHint.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHint.Location = new System.Drawing.Point(3, 3);
            this.panelHint.Name = "panelHint";
            this.panelHint.Padding = new System.Windows.Forms.Padding(6);
            this.panelHint.Size = new System.Drawing.Size(547, 79);
            this.panelHint.TabIndex = 3;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 10;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.panel17, 2, 12);
            this.tableLayoutPanel2.Controls.Add(this.panel16, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.numStatLogUser24Estimate, 2, 6);
            this.tableLayoutPanel2.Controls.Add(this.numStatLogAccessPointEstimate, 2, 8);
            this.tableLayoutPanel2.Controls.Add(this.numStatLogAccessPoint24Estimate, 2, 7);
            this.tableLayoutPanel2.Controls.Add(this.picStatLogAccessPointAbout, 0, 8);
            this.tableLayoutPanel2.Controls.Add(this.numBtrEstimate, 2, 14);
            this.tableLayoutPanel2.Controls.Add(this.numLogEstimate, 2, 13);
            this.tableLayoutPanel2.Controls.Add(this.picStatLogAccessPoint24About, 0, 7);
            this.tableLayoutPanel2.Controls.Add(this.panel15, 0, 18);
            this.tableLayoutPanel2.Controls.Add(this.lblBtrMaxSpace, 8, 14);
            this.tableLayoutPanel2.Controls.Add(this.unitBtr, 7, 14);
            this.tableLayoutPanel2.Controls.Add(this.numBtr, 6, 14);
            this.tableLayoutPanel2.Controls.Add(this.lblBtrSpace, 3, 14);
            this.tableLayoutPanel2.Controls.Add(this.picBtrAbout, 0, 14);
            this.tableLayoutPanel2.Controls.Add(this.flowStatLogLogoff, 1, 11);
            this.tableLayoutPanel2.Controls.Add(this.panel6, 8, 3);
            this.tableLayoutPanel2.Controls.Add(this.panel5, 3, 3);
            this.tableLayoutPanel2.Controls.Add(this.picStatLogLogoffAbout, 0, 11);
            this.tableLayoutPanel2.Controls.Add(this.picStatLogGarageAbout, 0, 10);
            this.tableLayoutPanel2.Controls.Add(this.picStatLogPowerAbout, 0, 9);
            this.tableLayoutPanel2.Controls.Add(this.picStatLogUser24About, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.picStatLog24About, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.lblQuestion, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.panelHint, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblStatLog15Res, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.lblStatLog24Res, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.lblResolution, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblStatLogUser24Res, 1, 6);
            this.tableLayoutPanel2.Controls.Add(this.lblStatLogPowerRes, 1, 9);
            this.tableLayoutPanel2.Controls.Add(this.lblStatLogGarageRes, 1, 10);
            this.tableLayoutPanel2.Controls.Add(this.lblAbout, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.picStatLog15About, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.panel2, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblStorageTime, 6, 2);
            this.tableLayoutPanel2.Controls.Add(this.panel3, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.panel4, 4, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblStatLog15Space, 3, 4);
            this.tableLayoutPanel2.Controls.Add(this.lblStatLog24Space, 3, 5);
            this.tableLayoutPanel2.Controls.Add(this.lblStatLogUser24Space, 3, 6);
            this.tableLayoutPanel2.Controls.Add(this.lblStatLogPowerSpace, 3, 9);
            this.tableLayoutPanel2.Controls.Add(this.lblStatLogGarageSpace, 3, 10);
            this.tableLayoutPanel2.Controls.Add(this.lblStatLogLogoffSpace, 3, 11);
            this.tableLayoutPanel2.Controls.Add(this.numStatLog15, 6, 4);
            this.tableLayoutPanel2.Controls.Add(this.numStatLog24, 6, 5);
            this.tableLayoutPanel2.Controls.Add(this.numStatLogUser24, 6, 6);
            this.tableLayoutPanel2.Controls.Add(this.numStatLogPower, 6, 9);
            this.tableLayoutPanel2.Controls.Add(this.numStatLogGarage, 6, 10);
            this.tableLayoutPanel2.Controls.Add(this.numStatLogLogoff, 6, 11);
            this.tableLayoutPanel2.Controls.Add(this.unitStatLog15, 7, 4);
            this.tableLayoutPanel2.Controls.Add(this.unitStatLog24, 7, 5);
            this.tableLayoutPanel2.Controls.Add(this.unitStatLogUser24, 7, 6);
            this.tableLayoutPanel2.Controls.Add(this.unitStatLogPower, 7, 9);
            this.tableLayoutPanel2.Controls.Add(this.unitStatLogGarage, 7, 10);
            this.tableLayoutPanel2.Controls.Add(this.unitStatLogLogoff, 7, 11);
            this.tableLayoutPanel2.Controls.Add(this.lblStatLog15MaxSpace, 8, 4);
            this.tableLayoutPanel2.Controls.Add(this.lblStatLog24MaxSpace, 8, 5);
            this.tableLayoutPanel2.Controls.Add(this.lblStatLogUser24MaxSpace, 8, 6);
            this.tableLayoutPanel2.Controls.Add(this.lblStatLogPowerMaxSpace, 8, 9);
            this.tableLayoutPanel2.Controls.Add(this.lblStatLogGarageMaxSpace, 8, 10);
            this.tableLayoutPanel2.Controls.Add(this.lblStatLogLogoffMaxSpace, 8, 11);
            this.tableLayoutPanel2.Controls.Add(this.panel8, 0, 12);
            this.tableLayoutPanel2.Controls.Add(this.panel9, 1, 12);
            this.tableLayoutPanel2.Controls.Add(this.panel10, 3, 12);
            this.tableLayoutPanel2.Controls.Add(this.panel11, 4, 12);
            this.tableLayoutPanel2.Controls.Add(this.panel12, 8, 12);
            this.tableLayoutPanel2.Controls.Add(this.picLogAbout, 0, 13);
            this.tableLayoutPanel2.Controls.Add(this.lblLogSpace, 3, 13);
            this.tableLayoutPanel2.Controls.Add(this.numLog, 6, 13);
            this.tableLayoutPanel2.Controls.Add(this.unitLog, 7, 13);
            this.tableLayoutPanel2.Controls.Add(this.lblLogMaxSpace, 8, 13);
            this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel1, 8, 2);
            this.tableLayoutPanel2.Controls.Add(this.panel13, 0, 15);
            this.tableLayoutPanel2.Controls.Add(this.panel14, 6, 16);
            this.tableLayoutPanel2.Controls.Add(this.lblTotalSpace, 6, 17);
            this.tableLayoutPanel2.Controls.Add(this.lblCalcHint, 0, 20);
            this.tableLayoutPanel2.Controls.Add(this.lblAttention, 0, 19);
            this.tableLayoutPanel2.Controls.Add(this.lblStartActivationQuestion, 0, 21);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 0, 22);
            this.tableLayoutPanel2.Controls.Add(this.rwVerticalLabel1, 5, 2);
            this.tableLayoutPanel2.Controls.Add(this.chkStatLog15, 5, 4);
            this.tableLayoutPanel2.Controls.Add(this.chkStatLog24, 5, 5);
            this.tableLayoutPanel2.Controls.Add(this.chkStatLogUser24, 5, 6);
            this.tableLayoutPanel2.Controls.Add(this.chkStatLogPower, 5, 9);
            this.tableLayoutPanel2.Controls.Add(this.chkStatLogGarage, 5, 10);
            this.tableLayoutPanel2.Controls.Add(this.chkStatLogLogoff, 5, 11);
            this.tableLayoutPanel2.Controls.Add(this.chkLog, 5, 13);
            this.tableLayoutPanel2.Controls.Add(this.chkBtr, 5, 14);
            this.tableLayoutPanel2.Controls.Add(this.lblTotalDataText, 0, 17);
            this.tableLayoutPanel2.Controls.Add(this.picLockedDeleteLog, 4, 13);
            this.tableLayoutPanel2.Controls.Add(this.picLockedDeleteBtr, 4, 14);
            this.tableLayoutPanel2.Controls.Add(this.lblStatLogAccessPoint24Res, 1, 7);
            this.tableLayoutPanel2.Controls.Add(this.lblStatLogAccessPointRes, 1, 8);
            this.tableLayoutPanel2.Controls.Add(this.lblStatLogAccessPoint24Space, 3, 7);
            this.tableLayoutPanel2.Controls.Add(this.lblStatLogAccessPointSpace, 3, 8);
            this.tableLayoutPanel2.Controls.Add(this.chkStatLogAccessPoint24, 5, 7);
            this.tableLayoutPanel2.Controls.Add(this.chkStatLogAccessPoint, 5, 8);
            this.tableLayoutPanel2.Controls.Add(this.numStatLogAccessPoint24, 6, 7);
            this.tableLayoutPanel2.Controls.Add(this.numStatLogAccessPoint, 6, 8);
            this.tableLayoutPanel2.Controls.Add(this.unitStatLogAccessPoint24, 7, 7);
            this.tableLayoutPanel2.Controls.Add(this.unitStatLogAccessPoint, 7, 8);
            this.tableLayoutPanel2.Controls.Add(this.lblStatLogAccessPoint24MaxSpace, 8, 7);
            this.tableLayoutPanel2.Controls.Add(this.lblStatLogAccessPointMaxSpace, 8, 8);
            this.tableLayoutPanel2.Controls.Add(this.rwVerticalLabel2, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.rwVerticalLabel3, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblLogRes, 1, 13);
            this.tableLayoutPanel2.Controls.Add(this.lblBtrRes, 1, 14);
            this.tableLayoutPanel2.Controls.Add(this.lblStatLog15Estimate, 2, 4);
            this.tableLayoutPanel2.Controls.Add(this.lblStatLog24Estimate, 2, 5);
            this.tableLayoutPanel2.Controls.Add(this.lblStatLogPowerEstimate, 2, 9);
            this.tableLayoutPanel2.Controls.Add(this.lblStatLogGarageEstimate, 2, 10);
            this.tableLayoutPanel2.Controls.Add(this.lblStatLogLogoffEstimate, 2, 11);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(6, 6);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 24;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 6F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 6F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 6F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(798, 689);
            this.tableLayoutPanel2.TabIndex = 4;
            // 
            // panel17
            // 
            this.panel17.AutoSize = true;
            this.panel17.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel17.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel17.Location = new System.Drawing.Point(228, 475);
            this.panel17.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(44, 2);
            this.panel17.TabIndex = 145;
            // 
            // panel16
            // 
            this.panel16.AutoSize = true;
            this.panel16.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel16.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel16.Location = new System.Drawing.Point(228, 227);
            this.panel16.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(44, 2);
            this.panel16.TabIndex = 144;
            // 
            // numStatLogUser24Estimate
            // 
            this.numStatLogUser24Estimate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numStatLogUser24Estimate.AutoSize = true;
            this.numStatLogUser24Estimate.BackColor = System.Drawing.SystemColors.ControlLight;
            this.numStatLogUser24Estimate.Location = new System.Drawing.Point(228, 297);
            this.numStatLogUser24Estimate.Margin = new System.Windows.Forms.Padding(0);
            this.numStatLogUser24Estimate.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.numStatLogUser24Estimate.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numStatLogUser24Estimate.Name = "numStatLogUser24Estimate";
            this.numStatLogUser24Estimate.Size = new System.Drawing.Size(47, 20);
            this.numStatLogUser24Estimate.TabIndex = 143;
            this.numStatLogUser24Estimate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numStatLogUser24Estimate.Value = new decimal(new int[] { 5, 0, 0, 0 });
            this.numStatLogUser24Estimate.ValueChanged += new System.EventHandler(this.Changed);
            // 
            // numStatLogAccessPointEstimate
            // 
            this.numStatLogAccessPointEstimate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numStatLogAccessPointEstimate.AutoSize = true;
            this.numStatLogAccessPointEstimate.BackColor = System.Drawing.SystemColors.ControlLight;
            this.numStatLogAccessPointEstimate.Location = new System.Drawing.Point(228, 357);
            this.numStatLogAccessPointEstimate.Margin = new System.Windows.Forms.Padding(0);
            this.numStatLogAccessPointEstimate.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.numStatLogAccessPointEstimate.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numStatLogAccessPointEstimate.Name = "numStatLogAccessPointEstimate";
            this.numStatLogAccessPointEstimate.Size = new System.Drawing.Size(47, 20);
            this.numStatLogAccessPointEstimate.TabIndex = 142;
            this.numStatLogAccessPointEstimate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numStatLogAccessPointEstimate.Value = new decimal(new int[] { 125, 0, 0, 0 });
            this.numStatLogAccessPointEstimate.ValueChanged += new System.EventHandler(this.Changed);
            // 
            // numStatLogAccessPoint24Estimate
            // 
            this.numStatLogAccessPoint24Estimate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numStatLogAccessPoint24Estimate.AutoSize = true;
            this.numStatLogAccessPoint24Estimate.BackColor = System.Drawing.SystemColors.ControlLight;
            this.numStatLogAccessPoint24Estimate.Location = new System.Drawing.Point(228, 327);
            this.numStatLogAccessPoint24Estimate.Margin = new System.Windows.Forms.Padding(0);
            this.numStatLogAccessPoint24Estimate.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.numStatLogAccessPoint24Estimate.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numStatLogAccessPoint24Estimate.Name = "numStatLogAccessPoint24Estimate";
            this.numStatLogAccessPoint24Estimate.Size = new System.Drawing.Size(47, 20);
            this.numStatLogAccessPoint24Estimate.TabIndex = 141;
            this.numStatLogAccessPoint24Estimate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numStatLogAccessPoint24Estimate.Value = new decimal(new int[] { 25, 0, 0, 0 });
            this.numStatLogAccessPoint24Estimate.ValueChanged += new System.EventHandler(this.Changed);
            // 
            // picStatLogAccessPointAbout
            // 
            this.picStatLogAccessPointAbout.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picStatLogAccessPointAbout.Image = global::MEKM3.Properties.Resources.StatLogAboutAccessPoint;
            this.picStatLogAccessPointAbout.Location = new System.Drawing.Point(24, 355);
            this.picStatLogAccessPointAbout.Name = "picStatLogAccessPointAbout";
            this.picStatLogAccessPointAbout.Size = new System.Drawing.Size(24, 24);
            this.picStatLogAccessPointAbout.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picStatLogAccessPointAbout.TabIndex = 136;
            this.picStatLogAccessPointAbout.TabStop = false;
            // 
            // numBtrEstimate
            // 
            this.numBtrEstimate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numBtrEstimate.AutoSize = true;
            this.numBtrEstimate.BackColor = System.Drawing.SystemColors.ControlLight;
            this.numBtrEstimate.Location = new System.Drawing.Point(228, 515);
            this.numBtrEstimate.Margin = new System.Windows.Forms.Padding(0);
            this.numBtrEstimate.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.numBtrEstimate.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numBtrEstimate.Name = "numBtrEstimate";
            this.numBtrEstimate.Size = new System.Drawing.Size(47, 20);
            this.numBtrEstimate.TabIndex = 1;
            this.numBtrEstimate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numBtrEstimate.Value = new decimal(new int[] { 125, 0, 0, 0 });
            this.numBtrEstimate.ValueChanged += new System.EventHandler(this.Changed);
            // 
            // numLogEstimate
            // 
            this.numLogEstimate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numLogEstimate.AutoSize = true;
            this.numLogEstimate.BackColor = System.Drawing.SystemColors.ControlLight;
            this.numLogEstimate.Location = new System.Drawing.Point(228, 485);
            this.numLogEstimate.Margin = new System.Windows.Forms.Padding(0);
            this.numLogEstimate.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.numLogEstimate.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numLogEstimate.Name = "numLogEstimate";
            this.numLogEstimate.Size = new System.Drawing.Size(47, 20);
            this.numLogEstimate.TabIndex = 1;
            this.numLogEstimate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numLogEstimate.Value = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numLogEstimate.ValueChanged += new System.EventHandler(this.Changed);
            // 
            // picStatLogAccessPoint24About
            // 
            this.picStatLogAccessPoint24About.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picStatLogAccessPoint24About.Image = global::MEKM3.Properties.Resources.StatLogAboutAccessPoint;
            this.picStatLogAccessPoint24About.Location = new System.Drawing.Point(24, 325);
            this.picStatLogAccessPoint24About.Name = "picStatLogAccessPoint24About";
            this.picStatLogAccessPoint24About.Size = new System.Drawing.Size(24, 24);
            this.picStatLogAccessPoint24About.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picStatLogAccessPoint24About.TabIndex = 135;
            this.picStatLogAccessPoint24About.TabStop = false;
            // 
            // panel15
            // 
            this.panel15.AutoSize = true;
            this.panel15.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel15.BackColor = System.Drawing.SystemColors.ControlDark;
            this.tableLayoutPanel2.SetColumnSpan(this.panel15, 9);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel15.Location = new System.Drawing.Point(0, 568);
            this.panel15.Margin = new System.Windows.Forms.Padding(0, 3, 0, 1);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(553, 2);
            this.panel15.TabIndex = 118;
            // 
            // lblBtrMaxSpace
            // 
            this.lblBtrMaxSpace.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblBtrMaxSpace.AutoSize = true;
            this.lblBtrMaxSpace.Location = new System.Drawing.Point(513, 518);
            this.lblBtrMaxSpace.Name = "lblBtrMaxSpace";
            this.lblBtrMaxSpace.Size = new System.Drawing.Size(37, 13);
            this.lblBtrMaxSpace.TabIndex = 106;
            this.lblBtrMaxSpace.Text = "~0 KB";
            // 
            // unitBtr
            // 
            this.unitBtr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitBtr.AutoSizeing = true;
            this.unitBtr.CheckState = ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Day;
            this.unitBtr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.unitBtr.FormattingEnabled = true;
            this.unitBtr.Location = new System.Drawing.Point(418, 514);
            this.unitBtr.Name = "unitBtr";
            this.unitBtr.ShowYear = true;
            this.unitBtr.Size = new System.Drawing.Size(67, 21);
            this.unitBtr.TabIndex = 105;
            this.unitBtr.SelectedIndexChanged += new System.EventHandler(this.Changed);
            // 
            // numBtr
            // 
            this.numBtr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numBtr.AutoSize = true;
            this.numBtr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numBtr.Location = new System.Drawing.Point(367, 514);
            this.numBtr.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.numBtr.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numBtr.Name = "numBtr";
            this.numBtr.Size = new System.Drawing.Size(45, 22);
            this.numBtr.TabIndex = 104;
            this.numBtr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numBtr.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numBtr.ValueChanged += new System.EventHandler(this.Changed);
            // 
            // lblBtrSpace
            // 
            this.lblBtrSpace.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblBtrSpace.AutoSize = true;
            this.lblBtrSpace.Location = new System.Drawing.Point(284, 518);
            this.lblBtrSpace.Margin = new System.Windows.Forms.Padding(9, 0, 3, 0);
            this.lblBtrSpace.Name = "lblBtrSpace";
            this.lblBtrSpace.Size = new System.Drawing.Size(37, 13);
            this.lblBtrSpace.TabIndex = 103;
            this.lblBtrSpace.Text = "~0 KB";
            // 
            // picBtrAbout
            // 
            this.picBtrAbout.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picBtrAbout.Image = global::MEKM3.Properties.Resources.Btr24;
            this.picBtrAbout.Location = new System.Drawing.Point(12, 513);
            this.picBtrAbout.Name = "picBtrAbout";
            this.picBtrAbout.Size = new System.Drawing.Size(47, 24);
            this.picBtrAbout.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picBtrAbout.TabIndex = 101;
            this.picBtrAbout.TabStop = false;
            // 
            // flowStatLogLogoff
            // 
            this.flowStatLogLogoff.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.flowStatLogLogoff.AutoSize = true;
            this.flowStatLogLogoff.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowStatLogLogoff.Controls.Add(this.lblStatLogOffRes);
            this.flowStatLogLogoff.Controls.Add(this.numStatLogLogoffRangeMinutes);
            this.flowStatLogLogoff.Controls.Add(this.lblMinutes);
            this.flowStatLogLogoff.Location = new System.Drawing.Point(75, 447);
            this.flowStatLogLogoff.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.flowStatLogLogoff.Name = "flowStatLogLogoff";
            this.flowStatLogLogoff.Size = new System.Drawing.Size(153, 20);
            this.flowStatLogLogoff.TabIndex = 5;
            this.flowStatLogLogoff.WrapContents = false;
            // 
            // lblStatLogOffRes
            // 
            this.lblStatLogOffRes.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStatLogOffRes.AutoSize = true;
            this.lblStatLogOffRes.Location = new System.Drawing.Point(0, 3);
            this.lblStatLogOffRes.Margin = new System.Windows.Forms.Padding(0);
            this.lblStatLogOffRes.Name = "lblStatLogOffRes";
            this.lblStatLogOffRes.Size = new System.Drawing.Size(81, 13);
            this.lblStatLogOffRes.TabIndex = 19;
            this.lblStatLogOffRes.Text = "je Leerlaufzeit >";
            // 
            // numStatLogLogoffRangeMinutes
            // 
            this.numStatLogLogoffRangeMinutes.AutoSize = true;
            this.numStatLogLogoffRangeMinutes.Location = new System.Drawing.Point(81, 0);
            this.numStatLogLogoffRangeMinutes.Margin = new System.Windows.Forms.Padding(0);
            this.numStatLogLogoffRangeMinutes.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.numStatLogLogoffRangeMinutes.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numStatLogLogoffRangeMinutes.Name = "numStatLogLogoffRangeMinutes";
            this.numStatLogLogoffRangeMinutes.Size = new System.Drawing.Size(41, 20);
            this.numStatLogLogoffRangeMinutes.TabIndex = 20;
            this.numStatLogLogoffRangeMinutes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numStatLogLogoffRangeMinutes.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numStatLogLogoffRangeMinutes.ValueChanged += new System.EventHandler(this.Changed);
            // 
            // lblMinutes
            // 
            this.lblMinutes.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMinutes.AutoSize = true;
            this.lblMinutes.Location = new System.Drawing.Point(122, 3);
            this.lblMinutes.Margin = new System.Windows.Forms.Padding(0);
            this.lblMinutes.Name = "lblMinutes";
            this.lblMinutes.Size = new System.Drawing.Size(31, 13);
            this.lblMinutes.TabIndex = 21;
            this.lblMinutes.Text = "~Min";
            // 
            // panel6
            // 
            this.panel6.AutoSize = true;
            this.panel6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel6.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(488, 227);
            this.panel6.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(62, 2);
            this.panel6.TabIndex = 57;
            // 
            // panel5
            // 
            this.panel5.AutoSize = true;
            this.panel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel5.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(275, 227);
            this.panel5.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(46, 2);
            this.panel5.TabIndex = 48;
            // 
            // picStatLogLogoffAbout
            // 
            this.picStatLogLogoffAbout.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picStatLogLogoffAbout.Image = global::MEKM3.Properties.Resources.StatLogAboutModulUser;
            this.picStatLogLogoffAbout.Location = new System.Drawing.Point(3, 445);
            this.picStatLogLogoffAbout.Name = "picStatLogLogoffAbout";
            this.picStatLogLogoffAbout.Size = new System.Drawing.Size(66, 24);
            this.picStatLogLogoffAbout.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picStatLogLogoffAbout.TabIndex = 41;
            this.picStatLogLogoffAbout.TabStop = false;
            // 
            // picStatLogGarageAbout
            // 
            this.picStatLogGarageAbout.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picStatLogGarageAbout.Image = global::MEKM3.Properties.Resources.StatLogModulGarageuser;
            this.picStatLogGarageAbout.Location = new System.Drawing.Point(3, 415);
            this.picStatLogGarageAbout.Name = "picStatLogGarageAbout";
            this.picStatLogGarageAbout.Size = new System.Drawing.Size(66, 24);
            this.picStatLogGarageAbout.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picStatLogGarageAbout.TabIndex = 40;
            this.picStatLogGarageAbout.TabStop = false;
            // 
            // picStatLogPowerAbout
            // 
            this.picStatLogPowerAbout.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picStatLogPowerAbout.Image = global::MEKM3.Properties.Resources.StatLogAboutModulBat;
            this.picStatLogPowerAbout.Location = new System.Drawing.Point(3, 385);
            this.picStatLogPowerAbout.Name = "picStatLogPowerAbout";
            this.picStatLogPowerAbout.Size = new System.Drawing.Size(66, 24);
            this.picStatLogPowerAbout.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picStatLogPowerAbout.TabIndex = 39;
            this.picStatLogPowerAbout.TabStop = false;
            // 
            // picStatLogUser24About
            // 
            this.picStatLogUser24About.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picStatLogUser24About.Image = global::MEKM3.Properties.Resources.StatLogAboutModulUser;
            this.picStatLogUser24About.Location = new System.Drawing.Point(3, 295);
            this.picStatLogUser24About.Name = "picStatLogUser24About";
            this.picStatLogUser24About.Size = new System.Drawing.Size(66, 24);
            this.picStatLogUser24About.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picStatLogUser24About.TabIndex = 38;
            this.picStatLogUser24About.TabStop = false;
            // 
            // picStatLog24About
            // 
            this.picStatLog24About.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picStatLog24About.Image = global::MEKM3.Properties.Resources.StatLogAboutModulBat;
            this.picStatLog24About.Location = new System.Drawing.Point(3, 265);
            this.picStatLog24About.Name = "picStatLog24About";
            this.picStatLog24About.Size = new System.Drawing.Size(66, 24);
            this.picStatLog24About.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picStatLog24About.TabIndex = 37;
            this.picStatLog24About.TabStop = false;
            // 
            // lblStatLog15Res
            // 
            this.lblStatLog15Res.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStatLog15Res.AutoSize = true;
            this.lblStatLog15Res.Location = new System.Drawing.Point(75, 234);
            this.lblStatLog15Res.Name = "lblStatLog15Res";
            this.lblStatLog15Res.Size = new System.Drawing.Size(143, 26);
            this.lblStatLog15Res.TabIndex = 5;
            this.lblStatLog15Res.Text = "pro ¼ Stunde und\r\npro Bestromt-Logbucheintrag";
            // 
            // lblStatLog24Res
            // 
            this.lblStatLog24Res.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStatLog24Res.AutoSize = true;
            this.lblStatLog24Res.Location = new System.Drawing.Point(75, 264);
            this.lblStatLog24Res.Name = "lblStatLog24Res";
            this.lblStatLog24Res.Size = new System.Drawing.Size(143, 26);
            this.lblStatLog24Res.TabIndex = 6;
            this.lblStatLog24Res.Text = "pro Tag und Schicht\r\npro Bestromt-Logbucheintrag";
            // 
            // lblResolution
            // 
            this.lblResolution.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblResolution.AutoSize = true;
            this.lblResolution.Location = new System.Drawing.Point(72, 198);
            this.lblResolution.Margin = new System.Windows.Forms.Padding(0);
            this.lblResolution.Name = "lblResolution";
            this.lblResolution.Size = new System.Drawing.Size(107, 26);
            this.lblResolution.TabIndex = 7;
            this.lblResolution.Text = "Rastergröße =\r\n1 Datensatz je Modul";
            // 
            // lblStatLogUser24Res
            // 
            this.lblStatLogUser24Res.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStatLogUser24Res.AutoSize = true;
            this.lblStatLogUser24Res.Location = new System.Drawing.Point(75, 294);
            this.lblStatLogUser24Res.Name = "lblStatLogUser24Res";
            this.lblStatLogUser24Res.Size = new System.Drawing.Size(124, 26);
            this.lblStatLogUser24Res.TabIndex = 13;
            this.lblStatLogUser24Res.Text = "pro Tag pro Benutzer\r\nund verwendetem Modul";
            // 
            // lblStatLogPowerRes
            // 
            this.lblStatLogPowerRes.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStatLogPowerRes.AutoSize = true;
            this.lblStatLogPowerRes.Location = new System.Drawing.Point(75, 390);
            this.lblStatLogPowerRes.Name = "lblStatLogPowerRes";
            this.lblStatLogPowerRes.Size = new System.Drawing.Size(136, 13);
            this.lblStatLogPowerRes.TabIndex = 15;
            this.lblStatLogPowerRes.Text = "je Bestromt-Logbucheintrag";
            // 
            // lblStatLogGarageRes
            // 
            this.lblStatLogGarageRes.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStatLogGarageRes.AutoSize = true;
            this.lblStatLogGarageRes.Location = new System.Drawing.Point(75, 420);
            this.lblStatLogGarageRes.Name = "lblStatLogGarageRes";
            this.lblStatLogGarageRes.Size = new System.Drawing.Size(141, 13);
            this.lblStatLogGarageRes.TabIndex = 17;
            this.lblStatLogGarageRes.Text = "je Werkstatt-Logbucheintrag";
            // 
            // lblAbout
            // 
            this.lblAbout.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblAbout.AutoSize = true;
            this.lblAbout.Location = new System.Drawing.Point(22, 211);
            this.lblAbout.Margin = new System.Windows.Forms.Padding(0);
            this.lblAbout.Name = "lblAbout";
            this.lblAbout.Size = new System.Drawing.Size(28, 13);
            this.lblAbout.TabIndex = 27;
            this.lblAbout.Text = "über";
            // 
            // picStatLog15About
            // 
            this.picStatLog15About.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picStatLog15About.Image = global::MEKM3.Properties.Resources.StatLogAboutModulBat;
            this.picStatLog15About.Location = new System.Drawing.Point(3, 235);
            this.picStatLog15About.Name = "picStatLog15About";
            this.picStatLog15About.Size = new System.Drawing.Size(66, 24);
            this.picStatLog15About.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picStatLog15About.TabIndex = 36;
            this.picStatLog15About.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.AutoSize = true;
            this.panel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 227);
            this.panel2.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(69, 2);
            this.panel2.TabIndex = 43;
            // 
            // lblStorageTime
            // 
            this.lblStorageTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblStorageTime.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.lblStorageTime, 2);
            this.lblStorageTime.Location = new System.Drawing.Point(364, 211);
            this.lblStorageTime.Margin = new System.Windows.Forms.Padding(0);
            this.lblStorageTime.Name = "lblStorageTime";
            this.lblStorageTime.Size = new System.Drawing.Size(97, 13);
            this.lblStorageTime.TabIndex = 44;
            this.lblStorageTime.Text = "Aufbewahrungszeit";
            // 
            // panel3
            // 
            this.panel3.AutoSize = true;
            this.panel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel3.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(72, 227);
            this.panel3.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(153, 2);
            this.panel3.TabIndex = 45;
            // 
            // panel4
            // 
            this.panel4.AutoSize = true;
            this.panel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel4.BackColor = System.Drawing.SystemColors.ControlDark;
            this.tableLayoutPanel2.SetColumnSpan(this.panel4, 4);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(324, 227);
            this.panel4.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(161, 2);
            this.panel4.TabIndex = 46;
            // 
            // lblStatLog15Space
            // 
            this.lblStatLog15Space.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblStatLog15Space.AutoSize = true;
            this.lblStatLog15Space.Location = new System.Drawing.Point(284, 240);
            this.lblStatLog15Space.Margin = new System.Windows.Forms.Padding(9, 0, 3, 0);
            this.lblStatLog15Space.Name = "lblStatLog15Space";
            this.lblStatLog15Space.Size = new System.Drawing.Size(37, 13);
            this.lblStatLog15Space.TabIndex = 50;
            this.lblStatLog15Space.Text = "~0 KB";
            // 
            // lblStatLog24Space
            // 
            this.lblStatLog24Space.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblStatLog24Space.AutoSize = true;
            this.lblStatLog24Space.Location = new System.Drawing.Point(284, 270);
            this.lblStatLog24Space.Margin = new System.Windows.Forms.Padding(9, 0, 3, 0);
            this.lblStatLog24Space.Name = "lblStatLog24Space";
            this.lblStatLog24Space.Size = new System.Drawing.Size(37, 13);
            this.lblStatLog24Space.TabIndex = 51;
            this.lblStatLog24Space.Text = "~0 KB";
            // 
            // lblStatLogUser24Space
            // 
            this.lblStatLogUser24Space.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblStatLogUser24Space.AutoSize = true;
            this.lblStatLogUser24Space.Location = new System.Drawing.Point(284, 300);
            this.lblStatLogUser24Space.Margin = new System.Windows.Forms.Padding(9, 0, 3, 0);
            this.lblStatLogUser24Space.Name = "lblStatLogUser24Space";
            this.lblStatLogUser24Space.Size = new System.Drawing.Size(37, 13);
            this.lblStatLogUser24Space.TabIndex = 52;
            this.lblStatLogUser24Space.Text = "~0 KB";
            // 
            // lblStatLogPowerSpace
            // 
            this.lblStatLogPowerSpace.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblStatLogPowerSpace.AutoSize = true;
            this.lblStatLogPowerSpace.Location = new System.Drawing.Point(284, 390);
            this.lblStatLogPowerSpace.Margin = new System.Windows.Forms.Padding(9, 0, 3, 0);
            this.lblStatLogPowerSpace.Name = "lblStatLogPowerSpace";
            this.lblStatLogPowerSpace.Size = new System.Drawing.Size(37, 13);
            this.lblStatLogPowerSpace.TabIndex = 53;
            this.lblStatLogPowerSpace.Text = "~0 KB";
            // 
            // lblStatLogGarageSpace
            // 
            this.lblStatLogGarageSpace.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblStatLogGarageSpace.AutoSize = true;
            this.lblStatLogGarageSpace.Location = new System.Drawing.Point(284, 420);
            this.lblStatLogGarageSpace.Margin = new System.Windows.Forms.Padding(9, 0, 3, 0);
            this.lblStatLogGarageSpace.Name = "lblStatLogGarageSpace";
            this.lblStatLogGarageSpace.Size = new System.Drawing.Size(37, 13);
            this.lblStatLogGarageSpace.TabIndex = 54;
            this.lblStatLogGarageSpace.Text = "~0 KB";
            // 
            // lblStatLogLogoffSpace
            // 
            this.lblStatLogLogoffSpace.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblStatLogLogoffSpace.AutoSize = true;
            this.lblStatLogLogoffSpace.Location = new System.Drawing.Point(284, 450);
            this.lblStatLogLogoffSpace.Margin = new System.Windows.Forms.Padding(9, 0, 3, 0);
            this.lblStatLogLogoffSpace.Name = "lblStatLogLogoffSpace";
            this.lblStatLogLogoffSpace.Size = new System.Drawing.Size(37, 13);
            this.lblStatLogLogoffSpace.TabIndex = 55;
            this.lblStatLogLogoffSpace.Text = "~0 KB";
            // 
            // numStatLog15
            // 
            this.numStatLog15.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numStatLog15.AutoSize = true;
            this.numStatLog15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numStatLog15.Location = new System.Drawing.Point(367, 236);
            this.numStatLog15.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.numStatLog15.Name = "numStatLog15";
            this.numStatLog15.Size = new System.Drawing.Size(45, 22);
            this.numStatLog15.TabIndex = 59;
            this.numStatLog15.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numStatLog15.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numStatLog15.ValueChanged += new System.EventHandler(this.Changed);
            // 
            // numStatLog24
            // 
            this.numStatLog24.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numStatLog24.AutoSize = true;
            this.numStatLog24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numStatLog24.Location = new System.Drawing.Point(367, 266);
            this.numStatLog24.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.numStatLog24.Name = "numStatLog24";
            this.numStatLog24.Size = new System.Drawing.Size(45, 22);
            this.numStatLog24.TabIndex = 60;
            this.numStatLog24.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numStatLog24.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numStatLog24.ValueChanged += new System.EventHandler(this.Changed);
            // 
            // numStatLogUser24
            // 
            this.numStatLogUser24.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numStatLogUser24.AutoSize = true;
            this.numStatLogUser24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numStatLogUser24.Location = new System.Drawing.Point(367, 296);
            this.numStatLogUser24.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.numStatLogUser24.Name = "numStatLogUser24";
            this.numStatLogUser24.Size = new System.Drawing.Size(45, 22);
            this.numStatLogUser24.TabIndex = 61;
            this.numStatLogUser24.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numStatLogUser24.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numStatLogUser24.ValueChanged += new System.EventHandler(this.Changed);
            // 
            // numStatLogPower
            // 
            this.numStatLogPower.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numStatLogPower.AutoSize = true;
            this.numStatLogPower.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numStatLogPower.Location = new System.Drawing.Point(367, 386);
            this.numStatLogPower.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.numStatLogPower.Name = "numStatLogPower";
            this.numStatLogPower.Size = new System.Drawing.Size(45, 22);
            this.numStatLogPower.TabIndex = 62;
            this.numStatLogPower.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numStatLogPower.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numStatLogPower.ValueChanged += new System.EventHandler(this.Changed);
            // 
            // numStatLogGarage
            // 
            this.numStatLogGarage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numStatLogGarage.AutoSize = true;
            this.numStatLogGarage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numStatLogGarage.Location = new System.Drawing.Point(367, 416);
            this.numStatLogGarage.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.numStatLogGarage.Name = "numStatLogGarage";
            this.numStatLogGarage.Size = new System.Drawing.Size(45, 22);
            this.numStatLogGarage.TabIndex = 63;
            this.numStatLogGarage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numStatLogGarage.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numStatLogGarage.ValueChanged += new System.EventHandler(this.Changed);
            // 
            // numStatLogLogoff
            // 
            this.numStatLogLogoff.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numStatLogLogoff.AutoSize = true;
            this.numStatLogLogoff.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numStatLogLogoff.Location = new System.Drawing.Point(367, 446);
            this.numStatLogLogoff.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.numStatLogLogoff.Name = "numStatLogLogoff";
            this.numStatLogLogoff.Size = new System.Drawing.Size(45, 22);
            this.numStatLogLogoff.TabIndex = 64;
            this.numStatLogLogoff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numStatLogLogoff.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numStatLogLogoff.ValueChanged += new System.EventHandler(this.Changed);
            // 
            // unitStatLog15
            // 
            this.unitStatLog15.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitStatLog15.AutoSizeing = true;
            this.unitStatLog15.CheckState = ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Day;
            this.unitStatLog15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.unitStatLog15.FormattingEnabled = true;
            this.unitStatLog15.Location = new System.Drawing.Point(418, 236);
            this.unitStatLog15.Name = "unitStatLog15";
            this.unitStatLog15.ShowYear = true;
            this.unitStatLog15.Size = new System.Drawing.Size(67, 21);
            this.unitStatLog15.TabIndex = 66;
            this.unitStatLog15.SelectedIndexChanged += new System.EventHandler(this.Changed);
            // 
            // unitStatLog24
            // 
            this.unitStatLog24.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitStatLog24.AutoSizeing = true;
            this.unitStatLog24.CheckState = ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Day;
            this.unitStatLog24.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.unitStatLog24.FormattingEnabled = true;
            this.unitStatLog24.Location = new System.Drawing.Point(418, 266);
            this.unitStatLog24.Name = "unitStatLog24";
            this.unitStatLog24.ShowYear = true;
            this.unitStatLog24.Size = new System.Drawing.Size(67, 21);
            this.unitStatLog24.TabIndex = 67;
            this.unitStatLog24.SelectedIndexChanged += new System.EventHandler(this.Changed);
            // 
            // unitStatLogUser24
            // 
            this.unitStatLogUser24.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitStatLogUser24.AutoSizeing = true;
            this.unitStatLogUser24.CheckState = ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Day;
            this.unitStatLogUser24.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.unitStatLogUser24.FormattingEnabled = true;
            this.unitStatLogUser24.Location = new System.Drawing.Point(418, 296);
            this.unitStatLogUser24.Name = "unitStatLogUser24";
            this.unitStatLogUser24.ShowYear = true;
            this.unitStatLogUser24.Size = new System.Drawing.Size(67, 21);
            this.unitStatLogUser24.TabIndex = 68;
            this.unitStatLogUser24.SelectedIndexChanged += new System.EventHandler(this.Changed);
            // 
            // unitStatLogPower
            // 
            this.unitStatLogPower.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitStatLogPower.AutoSizeing = true;
            this.unitStatLogPower.CheckState = ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Day;
            this.unitStatLogPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.unitStatLogPower.FormattingEnabled = true;
            this.unitStatLogPower.Location = new System.Drawing.Point(418, 386);
            this.unitStatLogPower.Name = "unitStatLogPower";
            this.unitStatLogPower.ShowYear = true;
            this.unitStatLogPower.Size = new System.Drawing.Size(67, 21);
            this.unitStatLogPower.TabIndex = 69;
            this.unitStatLogPower.SelectedIndexChanged += new System.EventHandler(this.Changed);
            // 
            // unitStatLogGarage
            // 
            this.unitStatLogGarage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitStatLogGarage.AutoSizeing = true;
            this.unitStatLogGarage.CheckState = ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Day;
            this.unitStatLogGarage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.unitStatLogGarage.FormattingEnabled = true;
            this.unitStatLogGarage.Location = new System.Drawing.Point(418, 416);
            this.unitStatLogGarage.Name = "unitStatLogGarage";
            this.unitStatLogGarage.ShowYear = true;
            this.unitStatLogGarage.Size = new System.Drawing.Size(67, 21);
            this.unitStatLogGarage.TabIndex = 70;
            this.unitStatLogGarage.SelectedIndexChanged += new System.EventHandler(this.Changed);
            // 
            // unitStatLogLogoff
            // 
            this.unitStatLogLogoff.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitStatLogLogoff.AutoSizeing = true;
            this.unitStatLogLogoff.CheckState = ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Day;
            this.unitStatLogLogoff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.unitStatLogLogoff.FormattingEnabled = true;
            this.unitStatLogLogoff.Location = new System.Drawing.Point(418, 446);
            this.unitStatLogLogoff.Name = "unitStatLogLogoff";
            this.unitStatLogLogoff.ShowYear = true;
            this.unitStatLogLogoff.Size = new System.Drawing.Size(67, 21);
            this.unitStatLogLogoff.TabIndex = 71;
            this.unitStatLogLogoff.SelectedIndexChanged += new System.EventHandler(this.Changed);
            // 
            // lblStatLog15MaxSpace
            // 
            this.lblStatLog15MaxSpace.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblStatLog15MaxSpace.AutoSize = true;
            this.lblStatLog15MaxSpace.Location = new System.Drawing.Point(513, 240);
            this.lblStatLog15MaxSpace.Name = "lblStatLog15MaxSpace";
            this.lblStatLog15MaxSpace.Size = new System.Drawing.Size(37, 13);
            this.lblStatLog15MaxSpace.TabIndex = 73;
            this.lblStatLog15MaxSpace.Text = "~0 KB";
            // 
            // lblStatLog24MaxSpace
            // 
            this.lblStatLog24MaxSpace.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblStatLog24MaxSpace.AutoSize = true;
            this.lblStatLog24MaxSpace.Location = new System.Drawing.Point(513, 270);
            this.lblStatLog24MaxSpace.Name = "lblStatLog24MaxSpace";
            this.lblStatLog24MaxSpace.Size = new System.Drawing.Size(37, 13);
            this.lblStatLog24MaxSpace.TabIndex = 74;
            this.lblStatLog24MaxSpace.Text = "~0 KB";
            // 
            // lblStatLogUser24MaxSpace
            // 
            this.lblStatLogUser24MaxSpace.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblStatLogUser24MaxSpace.AutoSize = true;
            this.lblStatLogUser24MaxSpace.Location = new System.Drawing.Point(513, 300);
            this.lblStatLogUser24MaxSpace.Name = "lblStatLogUser24MaxSpace";
            this.lblStatLogUser24MaxSpace.Size = new System.Drawing.Size(37, 13);
            this.lblStatLogUser24MaxSpace.TabIndex = 75;
            this.lblStatLogUser24MaxSpace.Text = "~0 KB";
            // 
            // lblStatLogPowerMaxSpace
            // 
            this.lblStatLogPowerMaxSpace.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblStatLogPowerMaxSpace.AutoSize = true;
            this.lblStatLogPowerMaxSpace.Location = new System.Drawing.Point(513, 390);
            this.lblStatLogPowerMaxSpace.Name = "lblStatLogPowerMaxSpace";
            this.lblStatLogPowerMaxSpace.Size = new System.Drawing.Size(37, 13);
            this.lblStatLogPowerMaxSpace.TabIndex = 76;
            this.lblStatLogPowerMaxSpace.Text = "~0 KB";
            // 
            // lblStatLogGarageMaxSpace
            // 
            this.lblStatLogGarageMaxSpace.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblStatLogGarageMaxSpace.AutoSize = true;
            this.lblStatLogGarageMaxSpace.Location = new System.Drawing.Point(513, 420);
            this.lblStatLogGarageMaxSpace.Name = "lblStatLogGarageMaxSpace";
            this.lblStatLogGarageMaxSpace.Size = new System.Drawing.Size(37, 13);
            this.lblStatLogGarageMaxSpace.TabIndex = 77;
            this.lblStatLogGarageMaxSpace.Text = "~0 KB";
            // 
            // lblStatLogLogoffMaxSpace
            // 
            this.lblStatLogLogoffMaxSpace.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblStatLogLogoffMaxSpace.AutoSize = true;
            this.lblStatLogLogoffMaxSpace.Location = new System.Drawing.Point(513, 450);
            this.lblStatLogLogoffMaxSpace.Name = "lblStatLogLogoffMaxSpace";
            this.lblStatLogLogoffMaxSpace.Size = new System.Drawing.Size(37, 13);
            this.lblStatLogLogoffMaxSpace.TabIndex = 78;
            this.lblStatLogLogoffMaxSpace.Text = "~0 KB";
            // 
            // panel8
            // 
            this.panel8.AutoSize = true;
            this.panel8.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel8.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(0, 475);
            this.panel8.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(69, 2);
            this.panel8.TabIndex = 80;
            // 
            // panel9
            // 
            this.panel9.AutoSize = true;
            this.panel9.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel9.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(72, 475);
            this.panel9.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(153, 2);
            this.panel9.TabIndex = 81;
            // 
            // panel10
            // 
            this.panel10.AutoSize = true;
            this.panel10.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel10.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(275, 475);
            this.panel10.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(46, 2);
            this.panel10.TabIndex = 82;
            // 
            // panel11
            // 
            this.panel11.AutoSize = true;
            this.panel11.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel11.BackColor = System.Drawing.SystemColors.ControlDark;
            this.tableLayoutPanel2.SetColumnSpan(this.panel11, 4);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel11.Location = new System.Drawing.Point(324, 475);
            this.panel11.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(161, 2);
            this.panel11.TabIndex = 83;
            // 
            // panel12
            // 
            this.panel12.AutoSize = true;
            this.panel12.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel12.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel12.Location = new System.Drawing.Point(488, 475);
            this.panel12.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(62, 2);
            this.panel12.TabIndex = 84;
            // 
            // picLogAbout
            // 
            this.picLogAbout.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picLogAbout.Image = global::MEKM3.Properties.Resources.Log24;
            this.picLogAbout.Location = new System.Drawing.Point(20, 483);
            this.picLogAbout.Name = "picLogAbout";
            this.picLogAbout.Size = new System.Drawing.Size(32, 24);
            this.picLogAbout.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picLogAbout.TabIndex = 86;
            this.picLogAbout.TabStop = false;
            // 
            // lblLogSpace
            // 
            this.lblLogSpace.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblLogSpace.AutoSize = true;
            this.lblLogSpace.Location = new System.Drawing.Point(284, 488);
            this.lblLogSpace.Margin = new System.Windows.Forms.Padding(9, 0, 3, 0);
            this.lblLogSpace.Name = "lblLogSpace";
            this.lblLogSpace.Size = new System.Drawing.Size(37, 13);
            this.lblLogSpace.TabIndex = 88;
            this.lblLogSpace.Text = "~0 KB";
            // 
            // numLog
            // 
            this.numLog.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numLog.AutoSize = true;
            this.numLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numLog.Location = new System.Drawing.Point(367, 484);
            this.numLog.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.numLog.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numLog.Name = "numLog";
            this.numLog.Size = new System.Drawing.Size(45, 22);
            this.numLog.TabIndex = 89;
            this.numLog.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numLog.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numLog.ValueChanged += new System.EventHandler(this.Changed);
            // 
            // unitLog
            // 
            this.unitLog.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitLog.AutoSizeing = true;
            this.unitLog.CheckState = ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Day;
            this.unitLog.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.unitLog.FormattingEnabled = true;
            this.unitLog.Location = new System.Drawing.Point(418, 484);
            this.unitLog.Name = "unitLog";
            this.unitLog.ShowYear = true;
            this.unitLog.Size = new System.Drawing.Size(67, 21);
            this.unitLog.TabIndex = 90;
            this.unitLog.SelectedIndexChanged += new System.EventHandler(this.Changed);
            // 
            // lblLogMaxSpace
            // 
            this.lblLogMaxSpace.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblLogMaxSpace.AutoSize = true;
            this.lblLogMaxSpace.Location = new System.Drawing.Point(513, 488);
            this.lblLogMaxSpace.Name = "lblLogMaxSpace";
            this.lblLogMaxSpace.Size = new System.Drawing.Size(37, 13);
            this.lblLogMaxSpace.TabIndex = 91;
            this.lblLogMaxSpace.Text = "~0 KB";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.lblEstimatesMaxSpace);
            this.flowLayoutPanel1.Controls.Add(this.numModulCount);
            this.flowLayoutPanel1.Controls.Add(this.lblModules);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(491, 156);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(59, 65);
            this.flowLayoutPanel1.TabIndex = 92;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // lblEstimatesMaxSpace
            // 
            this.lblEstimatesMaxSpace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEstimatesMaxSpace.AutoSize = true;
            this.lblEstimatesMaxSpace.Location = new System.Drawing.Point(0, 0);
            this.lblEstimatesMaxSpace.Margin = new System.Windows.Forms.Padding(0);
            this.lblEstimatesMaxSpace.Name = "lblEstimatesMaxSpace";
            this.lblEstimatesMaxSpace.Size = new System.Drawing.Size(59, 26);
            this.lblEstimatesMaxSpace.TabIndex = 56;
            this.lblEstimatesMaxSpace.Text = "geschätzte\r\nGröße bei";
            this.lblEstimatesMaxSpace.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // numModulCount
            // 
            this.numModulCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numModulCount.AutoSize = true;
            this.numModulCount.BackColor = System.Drawing.SystemColors.ControlLight;
            this.numModulCount.Location = new System.Drawing.Point(3, 29);
            this.numModulCount.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.numModulCount.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numModulCount.Name = "numModulCount";
            this.numModulCount.Size = new System.Drawing.Size(53, 20);
            this.numModulCount.TabIndex = 57;
            this.numModulCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numModulCount.Value = new decimal(new int[] { 50, 0, 0, 0 });
            this.numModulCount.ValueChanged += new System.EventHandler(this.Changed);
            // 
            // lblModules
            // 
            this.lblModules.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblModules.AutoSize = true;
            this.lblModules.Location = new System.Drawing.Point(8, 52);
            this.lblModules.Name = "lblModules";
            this.lblModules.Size = new System.Drawing.Size(48, 13);
            this.lblModules.TabIndex = 58;
            this.lblModules.Text = "Modulen";
            // 
            // panel13
            // 
            this.panel13.AutoSize = true;
            this.panel13.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel13.BackColor = System.Drawing.SystemColors.ControlDark;
            this.tableLayoutPanel2.SetColumnSpan(this.panel13, 9);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel13.Location = new System.Drawing.Point(0, 543);
            this.panel13.Margin = new System.Windows.Forms.Padding(0, 3, 0, 1);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(553, 2);
            this.panel13.TabIndex = 93;
            // 
            // panel14
            // 
            this.panel14.AutoSize = true;
            this.panel14.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel14.BackColor = System.Drawing.SystemColors.ControlDark;
            this.tableLayoutPanel2.SetColumnSpan(this.panel14, 3);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel14.Location = new System.Drawing.Point(364, 547);
            this.panel14.Margin = new System.Windows.Forms.Padding(0, 1, 0, 3);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(189, 2);
            this.panel14.TabIndex = 94;
            // 
            // lblTotalSpace
            // 
            this.lblTotalSpace.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblTotalSpace.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.lblTotalSpace, 3);
            this.lblTotalSpace.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalSpace.Location = new System.Drawing.Point(508, 552);
            this.lblTotalSpace.Name = "lblTotalSpace";
            this.lblTotalSpace.Size = new System.Drawing.Size(42, 13);
            this.lblTotalSpace.TabIndex = 95;
            this.lblTotalSpace.Text = "~0 KB";
            // 
            // lblCalcHint
            // 
            this.lblCalcHint.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.lblCalcHint, 9);
            this.lblCalcHint.Location = new System.Drawing.Point(3, 597);
            this.lblCalcHint.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.lblCalcHint.Name = "lblCalcHint";
            this.lblCalcHint.Size = new System.Drawing.Size(501, 13);
            this.lblCalcHint.TabIndex = 96;
            this.lblCalcHint.Text = "Die Vorberechnung/Umrechnung der Statistik-Tabellen kann, je nach Logbuchgröße, sehr lange dauern.";
            // 
            // lblAttention
            // 
            this.lblAttention.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.lblAttention, 9);
            this.lblAttention.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttention.Location = new System.Drawing.Point(3, 583);
            this.lblAttention.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
            this.lblAttention.Name = "lblAttention";
            this.lblAttention.Size = new System.Drawing.Size(58, 13);
            this.lblAttention.TabIndex = 97;
            this.lblAttention.Text = "Achtung!";
            // 
            // lblStartActivationQuestion
            // 
            this.lblStartActivationQuestion.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.lblStartActivationQuestion, 9);
            this.lblStartActivationQuestion.Location = new System.Drawing.Point(3, 610);
            this.lblStartActivationQuestion.Name = "lblStartActivationQuestion";
            this.lblStartActivationQuestion.Size = new System.Drawing.Size(218, 13);
            this.lblStartActivationQuestion.TabIndex = 98;
            this.lblStartActivationQuestion.Text = "Soll das Statistikmodul jetzt aktiviert werden?";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel2.SetColumnSpan(this.tableLayoutPanel3, 9);
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.btnCancel, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnOK, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.picLocked, 0, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(332, 626);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(221, 40);
            this.tableLayoutPanel3.TabIndex = 99;
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Image = global::MEKM3.Properties.Resources.AlertCancle24;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(123, 3);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Padding = new System.Windows.Forms.Padding(2);
            this.btnCancel.Size = new System.Drawing.Size(97, 34);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.AutoSize = true;
            this.btnOK.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOK.Image = global::MEKM3.Properties.Resources.AlertOK24;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOK.Location = new System.Drawing.Point(20, 3);
            this.btnOK.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Padding = new System.Windows.Forms.Padding(2);
            this.btnOK.Size = new System.Drawing.Size(97, 34);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "Aktivieren";
            this.btnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // picLocked
            // 
            this.picLocked.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picLocked.Image = global::MEKM3.Properties.Resources.SwLoginLocked16;
            this.picLocked.Location = new System.Drawing.Point(3, 12);
            this.picLocked.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.picLocked.Name = "picLocked";
            this.picLocked.Size = new System.Drawing.Size(16, 16);
            this.picLocked.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picLocked.TabIndex = 2;
            this.picLocked.TabStop = false;
            this.picLocked.Visible = false;
            // 
            // rwVerticalLabel1
            // 
            this.rwVerticalLabel1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.rwVerticalLabel1.Location = new System.Drawing.Point(347, 151);
            this.rwVerticalLabel1.Name = "rwVerticalLabel1";
            this.rwVerticalLabel1.Size = new System.Drawing.Size(13, 73);
            this.rwVerticalLabel1.TabIndex = 107;
            this.rwVerticalLabel1.Text = "Auto-Löschen";
            // 
            // chkStatLog15
            // 
            this.chkStatLog15.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkStatLog15.AutoSize = true;
            this.chkStatLog15.Checked = true;
            this.chkStatLog15.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkStatLog15.Location = new System.Drawing.Point(347, 240);
            this.chkStatLog15.Margin = new System.Windows.Forms.Padding(4, 3, 0, 3);
            this.chkStatLog15.Name = "chkStatLog15";
            this.chkStatLog15.Size = new System.Drawing.Size(15, 14);
            this.chkStatLog15.TabIndex = 109;
            this.chkStatLog15.UseVisualStyleBackColor = true;
            this.chkStatLog15.CheckedChanged += new System.EventHandler(this.AutoDelete_CheckedChanged);
            // 
            // chkStatLog24
            // 
            this.chkStatLog24.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkStatLog24.AutoSize = true;
            this.chkStatLog24.Checked = true;
            this.chkStatLog24.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkStatLog24.Location = new System.Drawing.Point(347, 270);
            this.chkStatLog24.Margin = new System.Windows.Forms.Padding(4, 3, 0, 3);
            this.chkStatLog24.Name = "chkStatLog24";
            this.chkStatLog24.Size = new System.Drawing.Size(15, 14);
            this.chkStatLog24.TabIndex = 110;
            this.chkStatLog24.UseVisualStyleBackColor = true;
            this.chkStatLog24.CheckedChanged += new System.EventHandler(this.AutoDelete_CheckedChanged);
            // 
            // chkStatLogUser24
            // 
            this.chkStatLogUser24.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkStatLogUser24.AutoSize = true;
            this.chkStatLogUser24.Checked = true;
            this.chkStatLogUser24.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkStatLogUser24.Location = new System.Drawing.Point(347, 300);
            this.chkStatLogUser24.Margin = new System.Windows.Forms.Padding(4, 3, 0, 3);
            this.chkStatLogUser24.Name = "chkStatLogUser24";
            this.chkStatLogUser24.Size = new System.Drawing.Size(15, 14);
            this.chkStatLogUser24.TabIndex = 111;
            this.chkStatLogUser24.UseVisualStyleBackColor = true;
            this.chkStatLogUser24.CheckedChanged += new System.EventHandler(this.AutoDelete_CheckedChanged);
            // 
            // chkStatLogPower
            // 
            this.chkStatLogPower.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkStatLogPower.AutoSize = true;
            this.chkStatLogPower.Checked = true;
            this.chkStatLogPower.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkStatLogPower.Location = new System.Drawing.Point(347, 390);
            this.chkStatLogPower.Margin = new System.Windows.Forms.Padding(4, 3, 0, 3);
            this.chkStatLogPower.Name = "chkStatLogPower";
            this.chkStatLogPower.Size = new System.Drawing.Size(15, 14);
            this.chkStatLogPower.TabIndex = 112;
            this.chkStatLogPower.UseVisualStyleBackColor = true;
            this.chkStatLogPower.CheckedChanged += new System.EventHandler(this.AutoDelete_CheckedChanged);
            // 
            // chkStatLogGarage
            // 
            this.chkStatLogGarage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkStatLogGarage.AutoSize = true;
            this.chkStatLogGarage.Checked = true;
            this.chkStatLogGarage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkStatLogGarage.Location = new System.Drawing.Point(347, 420);
            this.chkStatLogGarage.Margin = new System.Windows.Forms.Padding(4, 3, 0, 3);
            this.chkStatLogGarage.Name = "chkStatLogGarage";
            this.chkStatLogGarage.Size = new System.Drawing.Size(15, 14);
            this.chkStatLogGarage.TabIndex = 113;
            this.chkStatLogGarage.UseVisualStyleBackColor = true;
            this.chkStatLogGarage.CheckedChanged += new System.EventHandler(this.AutoDelete_CheckedChanged);
            // 
            // chkStatLogLogoff
            // 
            this.chkStatLogLogoff.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkStatLogLogoff.AutoSize = true;
            this.chkStatLogLogoff.Checked = true;
            this.chkStatLogLogoff.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkStatLogLogoff.Location = new System.Drawing.Point(347, 450);
            this.chkStatLogLogoff.Margin = new System.Windows.Forms.Padding(4, 3, 0, 3);
            this.chkStatLogLogoff.Name = "chkStatLogLogoff";
            this.chkStatLogLogoff.Size = new System.Drawing.Size(15, 14);
            this.chkStatLogLogoff.TabIndex = 114;
            this.chkStatLogLogoff.UseVisualStyleBackColor = true;
            this.chkStatLogLogoff.CheckedChanged += new System.EventHandler(this.AutoDelete_CheckedChanged);
            // 
            // chkLog
            // 
            this.chkLog.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkLog.AutoSize = true;
            this.chkLog.Enabled = false;
            this.chkLog.Location = new System.Drawing.Point(347, 488);
            this.chkLog.Margin = new System.Windows.Forms.Padding(4, 3, 0, 3);
            this.chkLog.Name = "chkLog";
            this.chkLog.Size = new System.Drawing.Size(15, 14);
            this.chkLog.TabIndex = 115;
            this.chkLog.UseVisualStyleBackColor = true;
            this.chkLog.CheckedChanged += new System.EventHandler(this.AutoDelete_CheckedChanged);
            // 
            // chkBtr
            // 
            this.chkBtr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkBtr.AutoSize = true;
            this.chkBtr.Enabled = false;
            this.chkBtr.Location = new System.Drawing.Point(347, 518);
            this.chkBtr.Margin = new System.Windows.Forms.Padding(4, 3, 0, 3);
            this.chkBtr.Name = "chkBtr";
            this.chkBtr.Size = new System.Drawing.Size(15, 14);
            this.chkBtr.TabIndex = 116;
            this.chkBtr.UseVisualStyleBackColor = true;
            this.chkBtr.CheckedChanged += new System.EventHandler(this.AutoDelete_CheckedChanged);
            // 
            // lblTotalDataText
            // 
            this.lblTotalDataText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalDataText.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.lblTotalDataText, 6);
            this.lblTotalDataText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalDataText.Location = new System.Drawing.Point(3, 552);
            this.lblTotalDataText.Name = "lblTotalDataText";
            this.lblTotalDataText.Size = new System.Drawing.Size(358, 13);
            this.lblTotalDataText.TabIndex = 117;
            this.lblTotalDataText.Text = "Geschätzter Speicherbedarf für Statistik- und Logbuch-Daten:";
            // 
            // picLockedDeleteLog
            // 
            this.picLockedDeleteLog.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picLockedDeleteLog.Image = global::MEKM3.Properties.Resources.SwLoginLocked16;
            this.picLockedDeleteLog.Location = new System.Drawing.Point(327, 487);
            this.picLockedDeleteLog.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.picLockedDeleteLog.Name = "picLockedDeleteLog";
            this.picLockedDeleteLog.Size = new System.Drawing.Size(16, 16);
            this.picLockedDeleteLog.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picLockedDeleteLog.TabIndex = 119;
            this.picLockedDeleteLog.TabStop = false;
            // 
            // picLockedDeleteBtr
            // 
            this.picLockedDeleteBtr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picLockedDeleteBtr.Image = global::MEKM3.Properties.Resources.SwLoginLocked16;
            this.picLockedDeleteBtr.Location = new System.Drawing.Point(327, 517);
            this.picLockedDeleteBtr.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.picLockedDeleteBtr.Name = "picLockedDeleteBtr";
            this.picLockedDeleteBtr.Size = new System.Drawing.Size(16, 16);
            this.picLockedDeleteBtr.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picLockedDeleteBtr.TabIndex = 120;
            this.picLockedDeleteBtr.TabStop = false;
            // 
            // lblStatLogAccessPoint24Res
            // 
            this.lblStatLogAccessPoint24Res.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStatLogAccessPoint24Res.AutoSize = true;
            this.lblStatLogAccessPoint24Res.Location = new System.Drawing.Point(75, 330);
            this.lblStatLogAccessPoint24Res.Name = "lblStatLogAccessPoint24Res";
            this.lblStatLogAccessPoint24Res.Size = new System.Drawing.Size(145, 13);
            this.lblStatLogAccessPoint24Res.TabIndex = 121;
            this.lblStatLogAccessPoint24Res.Text = "pro Tag und pro AccessPoint";
            // 
            // lblStatLogAccessPointRes
            // 
            this.lblStatLogAccessPointRes.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStatLogAccessPointRes.AutoSize = true;
            this.lblStatLogAccessPointRes.Location = new System.Drawing.Point(75, 360);
            this.lblStatLogAccessPointRes.Name = "lblStatLogAccessPointRes";
            this.lblStatLogAccessPointRes.Size = new System.Drawing.Size(122, 13);
            this.lblStatLogAccessPointRes.TabIndex = 122;
            this.lblStatLogAccessPointRes.Text = "je AccessPoint-Wechsel";
            // 
            // lblStatLogAccessPoint24Space
            // 
            this.lblStatLogAccessPoint24Space.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblStatLogAccessPoint24Space.AutoSize = true;
            this.lblStatLogAccessPoint24Space.Location = new System.Drawing.Point(284, 330);
            this.lblStatLogAccessPoint24Space.Margin = new System.Windows.Forms.Padding(9, 0, 3, 0);
            this.lblStatLogAccessPoint24Space.Name = "lblStatLogAccessPoint24Space";
            this.lblStatLogAccessPoint24Space.Size = new System.Drawing.Size(37, 13);
            this.lblStatLogAccessPoint24Space.TabIndex = 123;
            this.lblStatLogAccessPoint24Space.Text = "~0 KB";
            // 
            // lblStatLogAccessPointSpace
            // 
            this.lblStatLogAccessPointSpace.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblStatLogAccessPointSpace.AutoSize = true;
            this.lblStatLogAccessPointSpace.Location = new System.Drawing.Point(284, 360);
            this.lblStatLogAccessPointSpace.Margin = new System.Windows.Forms.Padding(9, 0, 3, 0);
            this.lblStatLogAccessPointSpace.Name = "lblStatLogAccessPointSpace";
            this.lblStatLogAccessPointSpace.Size = new System.Drawing.Size(37, 13);
            this.lblStatLogAccessPointSpace.TabIndex = 124;
            this.lblStatLogAccessPointSpace.Text = "~0 KB";
            // 
            // chkStatLogAccessPoint24
            // 
            this.chkStatLogAccessPoint24.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkStatLogAccessPoint24.AutoSize = true;
            this.chkStatLogAccessPoint24.Checked = true;
            this.chkStatLogAccessPoint24.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkStatLogAccessPoint24.Location = new System.Drawing.Point(347, 330);
            this.chkStatLogAccessPoint24.Margin = new System.Windows.Forms.Padding(4, 3, 0, 3);
            this.chkStatLogAccessPoint24.Name = "chkStatLogAccessPoint24";
            this.chkStatLogAccessPoint24.Size = new System.Drawing.Size(15, 14);
            this.chkStatLogAccessPoint24.TabIndex = 125;
            this.chkStatLogAccessPoint24.UseVisualStyleBackColor = true;
            this.chkStatLogAccessPoint24.CheckedChanged += new System.EventHandler(this.AutoDelete_CheckedChanged);
            // 
            // chkStatLogAccessPoint
            // 
            this.chkStatLogAccessPoint.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkStatLogAccessPoint.AutoSize = true;
            this.chkStatLogAccessPoint.Checked = true;
            this.chkStatLogAccessPoint.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkStatLogAccessPoint.Location = new System.Drawing.Point(347, 360);
            this.chkStatLogAccessPoint.Margin = new System.Windows.Forms.Padding(4, 3, 0, 3);
            this.chkStatLogAccessPoint.Name = "chkStatLogAccessPoint";
            this.chkStatLogAccessPoint.Size = new System.Drawing.Size(15, 14);
            this.chkStatLogAccessPoint.TabIndex = 126;
            this.chkStatLogAccessPoint.UseVisualStyleBackColor = true;
            this.chkStatLogAccessPoint.CheckedChanged += new System.EventHandler(this.AutoDelete_CheckedChanged);
            // 
            // numStatLogAccessPoint24
            // 
            this.numStatLogAccessPoint24.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numStatLogAccessPoint24.AutoSize = true;
            this.numStatLogAccessPoint24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numStatLogAccessPoint24.Location = new System.Drawing.Point(367, 326);
            this.numStatLogAccessPoint24.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.numStatLogAccessPoint24.Name = "numStatLogAccessPoint24";
            this.numStatLogAccessPoint24.Size = new System.Drawing.Size(45, 22);
            this.numStatLogAccessPoint24.TabIndex = 127;
            this.numStatLogAccessPoint24.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numStatLogAccessPoint24.ValueChanged += new System.EventHandler(this.Changed);
            // 
            // numStatLogAccessPoint
            // 
            this.numStatLogAccessPoint.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numStatLogAccessPoint.AutoSize = true;
            this.numStatLogAccessPoint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numStatLogAccessPoint.Location = new System.Drawing.Point(367, 356);
            this.numStatLogAccessPoint.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.numStatLogAccessPoint.Name = "numStatLogAccessPoint";
            this.numStatLogAccessPoint.Size = new System.Drawing.Size(45, 22);
            this.numStatLogAccessPoint.TabIndex = 128;
            this.numStatLogAccessPoint.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numStatLogAccessPoint.ValueChanged += new System.EventHandler(this.Changed);
            // 
            // unitStatLogAccessPoint24
            // 
            this.unitStatLogAccessPoint24.AutoSizeing = true;
            this.unitStatLogAccessPoint24.CheckState = ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Day;
            this.unitStatLogAccessPoint24.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.unitStatLogAccessPoint24.FormattingEnabled = true;
            this.unitStatLogAccessPoint24.Location = new System.Drawing.Point(418, 325);
            this.unitStatLogAccessPoint24.Name = "unitStatLogAccessPoint24";
            this.unitStatLogAccessPoint24.ShowYear = false;
            this.unitStatLogAccessPoint24.Size = new System.Drawing.Size(67, 21);
            this.unitStatLogAccessPoint24.TabIndex = 129;
            this.unitStatLogAccessPoint24.SelectedIndexChanged += new System.EventHandler(this.Changed);
            // 
            // unitStatLogAccessPoint
            // 
            this.unitStatLogAccessPoint.AutoSizeing = true;
            this.unitStatLogAccessPoint.CheckState = ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Day;
            this.unitStatLogAccessPoint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.unitStatLogAccessPoint.FormattingEnabled = true;
            this.unitStatLogAccessPoint.Location = new System.Drawing.Point(418, 355);
            this.unitStatLogAccessPoint.Name = "unitStatLogAccessPoint";
            this.unitStatLogAccessPoint.ShowYear = false;
            this.unitStatLogAccessPoint.Size = new System.Drawing.Size(67, 21);
            this.unitStatLogAccessPoint.TabIndex = 130;
            this.unitStatLogAccessPoint.SelectedIndexChanged += new System.EventHandler(this.Changed);
            // 
            // lblStatLogAccessPoint24MaxSpace
            // 
            this.lblStatLogAccessPoint24MaxSpace.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblStatLogAccessPoint24MaxSpace.AutoSize = true;
            this.lblStatLogAccessPoint24MaxSpace.Location = new System.Drawing.Point(513, 330);
            this.lblStatLogAccessPoint24MaxSpace.Name = "lblStatLogAccessPoint24MaxSpace";
            this.lblStatLogAccessPoint24MaxSpace.Size = new System.Drawing.Size(37, 13);
            this.lblStatLogAccessPoint24MaxSpace.TabIndex = 131;
            this.lblStatLogAccessPoint24MaxSpace.Text = "~0 KB";
            // 
            // lblStatLogAccessPointMaxSpace
            // 
            this.lblStatLogAccessPointMaxSpace.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblStatLogAccessPointMaxSpace.AutoSize = true;
            this.lblStatLogAccessPointMaxSpace.Location = new System.Drawing.Point(513, 360);
            this.lblStatLogAccessPointMaxSpace.Name = "lblStatLogAccessPointMaxSpace";
            this.lblStatLogAccessPointMaxSpace.Size = new System.Drawing.Size(37, 13);
            this.lblStatLogAccessPointMaxSpace.TabIndex = 132;
            this.lblStatLogAccessPointMaxSpace.Text = "~0 KB";
            // 
            // rwVerticalLabel2
            // 
            this.rwVerticalLabel2.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.rwVerticalLabel2.Location = new System.Drawing.Point(238, 138);
            this.rwVerticalLabel2.Name = "rwVerticalLabel2";
            this.rwVerticalLabel2.Size = new System.Drawing.Size(26, 86);
            this.rwVerticalLabel2.TabIndex = 137;
            this.rwVerticalLabel2.Text = "geschätzte\r\nEinträge pro Tag";
            // 
            // rwVerticalLabel3
            // 
            this.rwVerticalLabel3.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.rwVerticalLabel3.Location = new System.Drawing.Point(286, 119);
            this.rwVerticalLabel3.Name = "rwVerticalLabel3";
            this.rwVerticalLabel3.Size = new System.Drawing.Size(26, 105);
            this.rwVerticalLabel3.TabIndex = 138;
            this.rwVerticalLabel3.Text = "geschätzte Größe\r\npro Modul pro Monat";
            // 
            // lblLogRes
            // 
            this.lblLogRes.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLogRes.AutoSize = true;
            this.lblLogRes.Location = new System.Drawing.Point(75, 488);
            this.lblLogRes.Name = "lblLogRes";
            this.lblLogRes.Size = new System.Drawing.Size(96, 13);
            this.lblLogRes.TabIndex = 139;
            this.lblLogRes.Text = "je Logbuch-Eintrag";
            // 
            // lblBtrRes
            // 
            this.lblBtrRes.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblBtrRes.AutoSize = true;
            this.lblBtrRes.Location = new System.Drawing.Point(75, 518);
            this.lblBtrRes.Name = "lblBtrRes";
            this.lblBtrRes.Size = new System.Drawing.Size(130, 13);
            this.lblBtrRes.TabIndex = 140;
            this.lblBtrRes.Text = "je Betriebsstunden-Eintrag";
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 20000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // lblStatLog15Estimate
            // 
            this.lblStatLog15Estimate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblStatLog15Estimate.AutoSize = true;
            this.lblStatLog15Estimate.Location = new System.Drawing.Point(239, 240);
            this.lblStatLog15Estimate.Name = "lblStatLog15Estimate";
            this.lblStatLog15Estimate.Size = new System.Drawing.Size(25, 13);
            this.lblStatLog15Estimate.TabIndex = 146;
            this.lblStatLog15Estimate.Text = "100";
            // 
            // lblStatLog24Estimate
            // 
            this.lblStatLog24Estimate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblStatLog24Estimate.AutoSize = true;
            this.lblStatLog24Estimate.Location = new System.Drawing.Point(241, 270);
            this.lblStatLog24Estimate.Name = "lblStatLog24Estimate";
            this.lblStatLog24Estimate.Size = new System.Drawing.Size(21, 13);
            this.lblStatLog24Estimate.TabIndex = 147;
            this.lblStatLog24Estimate.Text = "~X";
            // 
            // lblStatLogPowerEstimate
            // 
            this.lblStatLogPowerEstimate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblStatLogPowerEstimate.AutoSize = true;
            this.lblStatLogPowerEstimate.Location = new System.Drawing.Point(245, 390);
            this.lblStatLogPowerEstimate.Name = "lblStatLogPowerEstimate";
            this.lblStatLogPowerEstimate.Size = new System.Drawing.Size(13, 13);
            this.lblStatLogPowerEstimate.TabIndex = 148;
            this.lblStatLogPowerEstimate.Text = "2";
            // 
            // lblStatLogGarageEstimate
            // 
            this.lblStatLogGarageEstimate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblStatLogGarageEstimate.AutoSize = true;
            this.lblStatLogGarageEstimate.Location = new System.Drawing.Point(240, 420);
            this.lblStatLogGarageEstimate.Name = "lblStatLogGarageEstimate";
            this.lblStatLogGarageEstimate.Size = new System.Drawing.Size(22, 13);
            this.lblStatLogGarageEstimate.TabIndex = 149;
            this.lblStatLogGarageEstimate.Text = "0,1";
            // 
            // lblStatLogLogoffEstimate
            // 
            this.lblStatLogLogoffEstimate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblStatLogLogoffEstimate.AutoSize = true;
            this.lblStatLogLogoffEstimate.Location = new System.Drawing.Point(245, 450);
            this.lblStatLogLogoffEstimate.Name = "lblStatLogLogoffEstimate";
            this.lblStatLogLogoffEstimate.Size = new System.Drawing.Size(13, 13);
            this.lblStatLogLogoffEstimate.TabIndex = 150;
            this.lblStatLogLogoffEstimate.Text = "2";
            // 
            // frmStatisticActivate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(810, 701);
            this.Controls.Add(this.tableLayoutPanel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmStatisticActivate";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Statistikmodul aktivieren";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picInfo)).EndInit();
            this.panelHint.ResumeLayout(false);
            this.panelHint.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numStatLogUser24Estimate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStatLogAccessPointEstimate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStatLogAccessPoint24Estimate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStatLogAccessPointAbout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBtrEstimate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLogEstimate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStatLogAccessPoint24About)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBtr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBtrAbout)).EndInit();
            this.flowStatLogLogoff.ResumeLayout(false);
            this.flowStatLogLogoff.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numStatLogLogoffRangeMinutes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStatLogLogoffAbout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStatLogGarageAbout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStatLogPowerAbout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStatLogUser24About)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStatLog24About)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStatLog15About)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStatLog15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStatLog24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStatLogUser24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStatLogPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStatLogGarage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStatLogLogoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogAbout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLog)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numModulCount)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLocked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLockedDeleteLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLockedDeleteBtr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStatLogAccessPoint24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStatLogAccessPoint)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.PictureBox picInfo;
        private System.Windows.Forms.Label lblQuestion;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panelHint;
        private System.Windows.Forms.Label lblStatLog15Res;
        private System.Windows.Forms.Label lblStatLog24Res;
        private System.Windows.Forms.Label lblResolution;
        private System.Windows.Forms.Label lblStatLogUser24Res;
        private System.Windows.Forms.Label lblStatLogPowerRes;
        private System.Windows.Forms.Label lblStatLogGarageRes;
        private System.Windows.Forms.Label lblStatLogOffRes;
        private System.Windows.Forms.Label lblAbout;
        private System.Windows.Forms.PictureBox picStatLogUser24About;
        private System.Windows.Forms.PictureBox picStatLog24About;
        private System.Windows.Forms.PictureBox picStatLog15About;
        private System.Windows.Forms.PictureBox picStatLogGarageAbout;
        private System.Windows.Forms.PictureBox picStatLogPowerAbout;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.PictureBox picStatLogLogoffAbout;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblStorageTime;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label lblEstimatesMaxSpace;
        private System.Windows.Forms.Label lblStatLog15Space;
        private System.Windows.Forms.Label lblStatLog24Space;
        private System.Windows.Forms.Label lblStatLogUser24Space;
        private System.Windows.Forms.Label lblStatLogPowerSpace;
        private System.Windows.Forms.Label lblStatLogGarageSpace;
        private System.Windows.Forms.Label lblStatLogLogoffSpace;
        private System.Windows.Forms.NumericUpDown numStatLog15;
        private System.Windows.Forms.NumericUpDown numStatLog24;
        private System.Windows.Forms.NumericUpDown numStatLogUser24;
        private System.Windows.Forms.NumericUpDown numStatLogPower;
        private System.Windows.Forms.NumericUpDown numStatLogGarage;
        private System.Windows.Forms.NumericUpDown numStatLogLogoff;
        private System.Windows.Forms.FlowLayoutPanel flowStatLogLogoff;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.NumericUpDown numStatLogLogoffRangeMinutes;
        private System.Windows.Forms.Label lblMinutes;
        private ctrlDropDownDayWeekMonth unitStatLog15;
        private ctrlDropDownDayWeekMonth unitStatLog24;
        private ctrlDropDownDayWeekMonth unitStatLogUser24;
        private ctrlDropDownDayWeekMonth unitStatLogPower;
        private ctrlDropDownDayWeekMonth unitStatLogGarage;
        private ctrlDropDownDayWeekMonth unitStatLogLogoff;
        private System.Windows.Forms.Label lblStatLog15MaxSpace;
        private System.Windows.Forms.Label lblStatLog24MaxSpace;
        private System.Windows.Forms.Label lblStatLogUser24MaxSpace;
        private System.Windows.Forms.Label lblStatLogPowerMaxSpace;
        private System.Windows.Forms.Label lblStatLogGarageMaxSpace;
        private System.Windows.Forms.Label lblStatLogLogoffMaxSpace;
        private IxleRia.SolreLin.RwLabel lblHint;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.PictureBox picLogAbout;
        private System.Windows.Forms.NumericUpDown numLogEstimate;
        private System.Windows.Forms.Label lblLogSpace;
        private System.Windows.Forms.NumericUpDown numLog;
        private ctrlDropDownDayWeekMonth unitLog;
        private System.Windows.Forms.Label lblLogMaxSpace;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.NumericUpDown numModulCount;
        private System.Windows.Forms.Label lblModules;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Label lblTotalSpace;
        private System.Windows.Forms.Label lblCalcHint;
        private System.Windows.Forms.Label lblAttention;
        private System.Windows.Forms.Label lblStartActivationQuestion;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.PictureBox picBtrAbout;
        private System.Windows.Forms.Label lblBtrMaxSpace;
        private ctrlDropDownDayWeekMonth unitBtr;
        private System.Windows.Forms.NumericUpDown numBtr;
        private System.Windows.Forms.Label lblBtrSpace;
        private System.Windows.Forms.NumericUpDown numBtrEstimate;
        private IxleRia.SolreLin.RwVerticalLabel rwVerticalLabel1;
        private System.Windows.Forms.CheckBox chkStatLog15;
        private System.Windows.Forms.CheckBox chkStatLog24;
        private System.Windows.Forms.CheckBox chkStatLogUser24;
        private System.Windows.Forms.CheckBox chkStatLogPower;
        private System.Windows.Forms.CheckBox chkStatLogGarage;
        private System.Windows.Forms.CheckBox chkStatLogLogoff;
        private System.Windows.Forms.CheckBox chkLog;
        private System.Windows.Forms.CheckBox chkBtr;
        private System.Windows.Forms.Label lblTotalDataText;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.PictureBox picLocked;
        private System.Windows.Forms.Timer tmrLogCorrection;
        private System.Windows.Forms.PictureBox picLockedDeleteLog;
        private System.Windows.Forms.PictureBox picLockedDeleteBtr;
        private System.Windows.Forms.Label lblStatLogAccessPoint24Res;
        private System.Windows.Forms.Label lblStatLogAccessPointRes;
        private System.Windows.Forms.Label lblStatLogAccessPoint24Space;
        private System.Windows.Forms.Label lblStatLogAccessPointSpace;
        private System.Windows.Forms.CheckBox chkStatLogAccessPoint24;
        private System.Windows.Forms.CheckBox chkStatLogAccessPoint;
        private System.Windows.Forms.NumericUpDown numStatLogAccessPoint24;
        private System.Windows.Forms.NumericUpDown numStatLogAccessPoint;
        private ctrlDropDownDayWeekMonth unitStatLogAccessPoint24;
        private ctrlDropDownDayWeekMonth unitStatLogAccessPoint;
        private System.Windows.Forms.Label lblStatLogAccessPoint24MaxSpace;
        private System.Windows.Forms.Label lblStatLogAccessPointMaxSpace;
        private System.Windows.Forms.PictureBox picStatLogAccessPointAbout;
        private System.Windows.Forms.PictureBox picStatLogAccessPoint24About;
        private System.Windows.Forms.NumericUpDown numStatLogAccessPointEstimate;
        private System.Windows.Forms.NumericUpDown numStatLogAccessPoint24Estimate;
        private IxleRia.SolreLin.RwVerticalLabel rwVerticalLabel2;
        private IxleRia.SolreLin.RwVerticalLabel rwVerticalLabel3;
        private System.Windows.Forms.Label lblLogRes;
        private System.Windows.Forms.Label lblBtrRes;
        private System.Windows.Forms.NumericUpDown numStatLogUser24Estimate;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Label lblStatLog15Estimate;
        private System.Windows.Forms.Label lblStatLog24Estimate;
        private System.Windows.Forms.Label lblStatLogPowerEstimate;
        private System.Windows.Forms.Label lblStatLogGarageEstimate;
        private System.Windows.Forms.Label lblStatLogLogoffEstimate;
    }
}
