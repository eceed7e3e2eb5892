using System;
using System.ComponentModel;
using System.Windows.Forms;
using MEKM3;
using DravoTec.WinForms;
using MekmTranslator;
using MEKM3;
using static System.Environment;
using System.Linq;
using IxleRia.RwImageCombos;
using IxleRia.RwDataGridView;
using IxleRia.SolreLin;
using System.Reflection;
using ValsaRa;
using ICSharpCode.SharpZipLib.Zip;
namespace MEKM3
{
    public partial class ctrlOnlineStatisticToolBar : TransUserControl
	{
		#region "public scopes"
		public DravoTec.WinForms.Galleries.VectorBarTemplate VectorBarTemplate { get;set; } = (DravoTec.WinForms.Galleries.VectorBarTemplate)4;
		#endregion
		#region "Events"
		public event EventHandler ToggleData;
		public event EventHandler SelectAll;
		public event EventHandler SelectNothing;
		public event EventHandler RefreshData;
		public event EventHandler ExportExcel;
		public event EventHandler AddToSheduler;
		public event EventHandler<ExportImageEventArgs> ExportImage;
		public event EventHandler Zoom;
		public event EventHandler Recalc;
		public event EventHandler Delete;
		public event EventHandler Anonymize;
		public event EventHandler Filter;
		public event EventHandler Binary;
		public event EventHandler Percent;
		public event EventHandler Rot90;
		public event EventHandler SelectedShiftChanged;
		public event EventHandler<SeriesVisibleChangedEventArgs> SeriesVisibleChanged;
		public event EventHandler<RangeChangedEventArgs> RangeChanged;
		public event EventHandler<GetMinMaxEventArgs> GetMinDate; // Date should be given in UTC
		public event EventHandler<GetMinMaxEventArgs> GetMaxDate; // Date should be given in UTC

		#endregion
		#region "Fields"
		private Chart activeChart;
		private ctrlOnlineStatisticZoomBar activeZoomChart;
		private InitTrans activeInitTransControl;

		private DateTime rangeTo = DateTime.Today;
		private DateTime rangeFrom = DateTime.Today;
		private bool toFixed = true;
		private bool autoAdjust = true;
		private bool initializing = true;

		private RwDataGridView dgvData;

		protected Mekm3Sql Database = null;
        protected ValsaRa.LogProhibitions logProhibitions = null;
        protected Guid LogToken = Guid.Empty;
        protected Guid ActualLogUser = Guid.Empty;

        private TreeTypes treeType;

        private bool drawingsuspended;
		private int shiftCount;

		private int? firstSelectedShift;
		private int? lastSelectedShift;
		private int? selectedShiftCount;
		private bool toolItemSelectSeriesVisible;
		private bool toolItemSelectSeriesEnabled = true;

		private ViewTypes mayView;
		private bool menueEnabled = true;

		private bool ignorCheckedChanged;
		private DateTime? lastMaxTempDate;
		private DateTime? lastMinTempDate;
		private int CalcRangeEntyCount;
		private TimeTypes? oldTimeTypeRange;
		private int lastWeekdayFlags;
		#endregion
		private System.ComponentModel.IContainer components = null;
		#region "Controls"
		private RwToolStrip tbMenue;
		private ToolStripDropDownButton btnColumn;
		private ToolStripButton btnRefresh;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton btnExportExcel;
		private ToolStripButton btnDelete;
		private ToolStripSeparator toolStripSeparator_Filter;
		private ToolStripButton btnSetFilter;
		private ToolStripSeparator toolStripSeparator_SelectRange1;
		private ToolStripButton btnFilterStart;
		private ToolStripButton toolBtnFirst;
		private ToolStripButton toolBtnPrev;
		private ToolStripButton toolBtnNext;
		private ToolStripButton toolBtnLast;
		private ToolStripProgressBar barLoadState;
		private TableLayoutPanel tablePartlyRights;
		private Label lblOnlyPartlyRights;
		private PictureBox picNoRights2;
		private RwToolStripNumericUpDown toolHistNum;
		private ToolStripSeparator toolStripSeparator_SelectRange2;
		private Timer tmrSetNum;
		private ToolStripLabel toolLblTo;
		private ToolStripButton btnFilterEnd;
		private ToolStripButton toolBtnPrevBlock;
		private ToolStripButton toolBtnNextBlock;
		private ToolStripButton btnRecalc;
		private ToolStripButton btnShift24All;
		private ToolStripButton btnShift1;
		private ToolStripButton btnShift2;
		private ToolStripButton btnShift3;
		private ToolStripButton btnShift4;
		private ToolStripButton btnToggleData;
		private ToolStripButton btnZoom;
		private ToolStripButton btnExportImage;
		private ToolStripButton btnPercent;
		private ToolStripButton btnSelectAll;
		private ToolStripButton btnSelectNothing;
		private Timer tmrResumeDrawing;
		private ToolStripLabel toolLblRaster;
		private RwToolStripDropDown toolCmbRaster;
		private ToolStripButton btnRot90;
		private ctrlOnlineStatisticToolBarHistTimeDropDown toolCmbHistTime;
		private ToolStripDropDownButton btnSeries;
		private ToolStripButton btnLoginSingle;
		private ToolStripDropDownButton btnLogin;
		private ToolStrip tbDataprotection;
		private ToolStripLabel lblLogUser;
		private ToolStripLabel lblLogUserName;
		private ToolStripButton btnLogout;
		private ToolStripButton btnSelectShift12;
		private ToolStripButton btnSelectShift13;
		private ToolStripButton btnSelectShift14;
		private ToolStripButton btnSelectShift1;
		private ToolStripButton btnSelectShift2;
		private ToolStripButton btnSelectShift3;
		private ToolStripButton btnSelectShift4;
		private RwToolStripDropDown toolCmbRasterBig;
		private ToolStripButton btnBinary;
		private ToolStripLabel toolLblWeekdays;
		private ToolStripDropDownButton btnWeekDays;
		private RwToolStripMenuItem_DontClose btnMonday;
		private RwToolStripMenuItem_DontClose btnTuesday;
		private RwToolStripMenuItem_DontClose btnWednesday;
		private RwToolStripMenuItem_DontClose btnThursday;
		private RwToolStripMenuItem_DontClose btnFriday;
		private RwToolStripMenuItem_DontClose btnSaturday;
		private RwToolStripMenuItem_DontClose btnSunday;
		private ToolStripButton btnShift1ToX;
		private ToolStripButton btnAddToSheduler;
		#endregion
		public ctrlOnlineStatisticToolBar()
		{
			initializing = true;
			InitializeComponent();

			Translate(true);
			try
			{
				this.SetToolStripIcons();
				foreach (var item in tbMenue.Items)
					((ToolStripItem)item).Anchor = AnchorStyles.Left;

				if (MekmUserSettings.UserSettings.StatRangeIndex == (int)TimeTypes.FromTo)
				{
					this.rangeFrom = MekmUserSettings.UserSettings.StatRangeFrom;
					this.rangeTo = MekmUserSettings.UserSettings.StatRangeTo;
				}

				var t = (TimeTypes)MekmUserSettings.UserSettings.StatRangeIndex;
				this.toolCmbHistTime.SelectedValue = t;

				this.initializing = false;
				this.calcRange();
			}
			finally { base.ResumeAllLayout();}
			if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
				this.HandleDestroyed += CtrlOnlineStatisticToolBar_HandleDestroyed;
		}

		private void CtrlOnlineStatisticToolBar_HandleDestroyed(object sender, EventArgs e)
		{
			if (ActualLogUser != Guid.Empty)
			{
				try
				{
					if (Database.Dt != null)
					{
						using (var step = Database.Dt.AddManualStep(ValsaRa.MekmDt.ActualUser, ValsaRa.MekmDt.TraceActions.ManualBeforeAfterString, ValsaRa.MekmDt.Tables.T_Log_Password_Prohibition))
						{
							step.AddManualTrace(ValsaRa.MekmDt.Columns.T22019, ActualLogUser, CommonTranslations.Logout, "");
						}
					}
				}
				catch { }
			}
			LogToken = Guid.Empty;
			ActualLogUser = Guid.Empty;
		}
		#region "private functions"

		protected override void PreTranslate()
        {
            base.PreTranslate();
            Translate("NoBatteryRight", "Sie haben nicht das Recht, Statistiken für alle ausgewählten Batterien zu sehen!");
            Translate("NoModulRight", "Sie haben nicht das Recht, Statistiken für alle ausgewählten Module zu sehen!");
            Translate("NoUserRight", "Sie haben nicht das Recht, Statistiken für alle alle ausgewählten Benutzer zu sehen!");
            Translate("Password2Wrong", "Falsches Passwort 2");
            Translate("PasswordWrong", "Falsches Passwort");
            Translate("ShofShiftXOnly", "Nur {0} anzeigen");
            Translate("ShowShiftX", "{0} anzeigen / nicht anzeigen");
            Translate("ShowShiftXX", "alle Schichten anzeigen");
        }

        #endregion

        #region "public scopes"
        public TreeTypes TreeType
        {
            get
            {
                return treeType;
            }
            set
            {
                treeType = value;
                switch (treeType)
                {
                    case TreeTypes.ModulesTree:
                        lblOnlyPartlyRights.Text = Translate("NoModulRight", "Sie haben nicht das Recht, Statistiken für alle ausgewählten Module zu sehen!");
                        break;
                    case TreeTypes.UsersTree:
                        lblOnlyPartlyRights.Text = Translate("NoUserRight", "Sie haben nicht das Recht, Statistiken für alle alle ausgewählten Benutzer zu sehen!");
                        break;
                    case TreeTypes.BatteryTree:
                        lblOnlyPartlyRights.Text = Translate("NoBatteryRight", "Sie haben nicht das Recht, Statistiken für alle ausgewählten Batterien zu sehen!");
                        break;
                    default:
                        lblOnlyPartlyRights.Text = Translate("NoModulRight", "Sie haben nicht das Recht, Statistiken für alle ausgewählten Module zu sehen!");
                        break;
                }
            }
        }
        public void SetLogin(Mekm3Sql Database)
        {
            if (Database == null)
            {
                this.Database = null;
                btnLogin.Visible = false;
                btnLoginSingle.Visible = false;
                tbDataprotection.Visible = false;
                return;
            }

            logProhibitions = Database.DsysPassword.GetLogProhibitions();
            if ((TreeType == TreeTypes.ModulesTree && logProhibitions.HideModulStatistikUser > (int)ValsaRa.LogProhibitionTypes.NoProhibition) || (TreeType == TreeTypes.UsersTree && logProhibitions.HideUserStatistik > (int)ValsaRa.LogProhibitionTypes.NoProhibition))
            {
                btnLogin.DropDownItems.Clear();
                var Users = Database.DsysPassword.GetLogUserNames();

                if (Users.Length == 0)
                {
                    btnLogin.Visible = false;
                    btnLoginSingle.Visible = true;
                    btnLoginSingle.Enabled = false;
                    tbDataprotection.Visible = false;
                }
                else if (Users.Length == 1)
                {
                    btnLoginSingle.Visible = true;
                    btnLoginSingle.Enabled = true;
                    btnLoginSingle.Tag = Users[0];
                    btnLogin.Visible = false;
                    tbDataprotection.Visible = false;
                }
                else
                {
                    btnLoginSingle.Visible = false;
                    btnLogin.Visible = true;
                    foreach (var user in Users)
                    {
                        var btn = btnLogin.DropDownItems.Add(user.XName, RessourceIcons.LogUser.ToBitmap());
                        btn.Tag = user;
                        btn.Click += btnLogin_Click;
                    }
                }
                this.Database = Database;
            }
            else
            {
                this.Database = null;
                btnLogin.Visible = false;
                btnLoginSingle.Visible = false;
                tbDataprotection.Visible = false;
            }
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            var User = (ValsaRa.DataSetDsys.DsysLogPasswordUserRow)((ToolStripItem)sender).Tag;
            using (var F = new frmCheckPassword2(Database, User))
            {
                if (F.ShowDialog(this) == DialogResult.OK)
                {
                    LogToken = F.LogToken;
                    if (LogToken == Guid.Empty)
                    {
                        using (var step = Database.Dt.AddManualStep(ValsaRa.MekmDt.ActualUser, ValsaRa.MekmDt.TraceActions.ManualBeforeAfterString, ValsaRa.MekmDt.Tables.T_Log_Password_Prohibition))
                        {
                            step.AddManualTrace(ValsaRa.MekmDt.Columns.T22020, User.ID1, Translate(nameof(CommonTranslations.PasswordWrong), "Falsches Passwort"), "");
                        }
                        frmInfoBox.ShowDialog(this, CommonTranslations.Password, Translate(nameof(CommonTranslations.PasswordWrong), "Falsches Passwort"), frmInfoBox.InfoIcons.Stop);
                    }
                    else if (LogToken == MekmDsysPassword.Password2Wrong)
                    {
                        LogToken = Guid.Empty;
                        using (var step = Database.Dt.AddManualStep(ValsaRa.MekmDt.ActualUser, ValsaRa.MekmDt.TraceActions.ManualBeforeAfterString, ValsaRa.MekmDt.Tables.T_Log_Password_Prohibition))
                        {
                            step.AddManualTrace(ValsaRa.MekmDt.Columns.T22021, User.ID1, Translate(nameof(CommonTranslations.Password2Wrong), "Falsches Passwort 2"), "");
                        }
                        frmInfoBox.ShowDialog(this, CommonTranslations.Password, Translate(nameof(CommonTranslations.Password2Wrong), "Falsches Passwort 2"), frmInfoBox.InfoIcons.Stop);
                    }
                    else
                    {
                        using (var step = Database.Dt.AddManualStep(ValsaRa.MekmDt.ActualUser, ValsaRa.MekmDt.TraceActions.ManualAfterString, ValsaRa.MekmDt.Tables.T_Log_Password_Prohibition))
                        {
                            step.AddManualTrace(ValsaRa.MekmDt.Columns.T22018, User.ID1, CommonTranslations.Login, "");
                        }
                        ActualLogUser = User.ID1;
                        btnLogin.Enabled = false;
                        btnLoginSingle.Enabled = false;
                        lblLogUserName.Text = User.XName;
                        tbDataprotection.Visible = true;
                        AutoSizeMode = AutoSizeMode.GrowAndShrink;
                        this.AutoSize = true;
                        this.OnRefreshData();
                    }
                }
            }
        }
        private void btnLogout_Click(object sender, EventArgs e)
        {
            using (var step = Database.Dt.AddManualStep(ValsaRa.MekmDt.ActualUser, ValsaRa.MekmDt.TraceActions.ManualBeforeAfterString, ValsaRa.MekmDt.Tables.T_Log_Password_Prohibition))
            {
                step.AddManualTrace(ValsaRa.MekmDt.Columns.T22019, ActualLogUser, CommonTranslations.Logout, "");
            }
            LogToken = Guid.Empty;
            ActualLogUser = Guid.Empty;
            if (dgvData.CurrentCell != null && dgvData.CurrentCell.IsInEditMode)
            {
                this.FindForm().Validate();
                dgvData.EndEdit();
            }
            tbDataprotection.Visible = false;
            btnLogin.Enabled = true;
            btnLoginSingle.Enabled = true;
            this.OnRefreshData();
        }
        public ValsaRa.LogProhibitionTypes GetLoginRight
        {
            get {
                if (LogToken != Guid.Empty)
                    return ValsaRa.LogProhibitionTypes.NoProhibition;
                
                switch (TreeType)
                {
                    case TreeTypes.ModulesTree: return (ValsaRa.LogProhibitionTypes)logProhibitions.HideModulStatistikUser;
                    case TreeTypes.UsersTree: return (ValsaRa.LogProhibitionTypes)logProhibitions.HideUserStatistik;
                    default: return ValsaRa.LogProhibitionTypes.NoProhibition;
                }
            }
        }
        public void SetActiveChart(ctrlOnlineStatisticZoomBar z, InitTrans i, bool dataProtection = false)
        {
            try {
                if (dataProtection && Database != null)
                {
                    btnLogin.Enabled = !tbDataprotection.Visible;
                    btnLoginSingle.Enabled = !tbDataprotection.Visible;
                }
                else
                {
                    btnLogin.Enabled = false;
                    btnLoginSingle.Enabled = false;
                }
                activeZoomChart = z;
                activeChart = z == null ? null : z.chart;

                if (activeChart != null && activeChart.Gallery == Gallery.Bar && !activeChart.AllSeries.Horizontal)
                    ((DravoTec.WinForms.Galleries.Bar)activeChart.GalleryAttributes).Template = VectorBarTemplate;

                activeInitTransControl = i;
                btnExportImage.Visible = activeChart != null;

                if (activeChart != null)
                {
                    ignorCheckedChanged = true;
                    btnPercent.Checked = activeZoomChart.ViewPercent;
                    btnRot90.Checked = activeChart.AllSeries.Horizontal;
                    ignorCheckedChanged = false;
                }

                if (toolItemSelectSeriesVisible)
                    AddChartSeriesToolStripMenueItems();

            }
            catch (Exception ex)
            {
                frmErrorBox.ShowDialog(FindForm(), ErrorNums.SelectActiveChart, CommonTranslations.Error, ex);
            }
        }
        public bool ViewBinary
        {
            get { return btnBinary.Checked; }
            set { btnBinary.Checked = value; }
        }
        internal TimeTypes SelectedTimeType
        {
            get { return (TimeTypes)toolCmbHistTime.SelectedValue; }
            set { toolCmbHistTime.SelectedValue = value; }
        }
        public ctrlOnlineStatisticToolBarHistTimeDropDown.TimeTypeModes TimeTypeMode
        {
            get { return toolCmbHistTime.TimeTypeMode; }
            set { toolCmbHistTime.TimeTypeMode = value; }
        }
        public FenneRix.ShedulerStatisticIntervalTypes IntervalType
        {
            get
            {
                switch (toolCmbHistTime.SelectedValue)
                {
                    case TimeTypes.OneDay: return FenneRix.ShedulerStatisticIntervalTypes.Day;
                    case TimeTypes.OneWeek: return FenneRix.ShedulerStatisticIntervalTypes.Week;
                    case TimeTypes.WeekDaily: return FenneRix.ShedulerStatisticIntervalTypes.Week;
                    case TimeTypes.OneMonth: return FenneRix.ShedulerStatisticIntervalTypes.Month;
                    case TimeTypes.OneYear: return FenneRix.ShedulerStatisticIntervalTypes.Year;
                    case TimeTypes.XDays: return FenneRix.ShedulerStatisticIntervalTypes.Day;
                    case TimeTypes.XWeeks: return FenneRix.ShedulerStatisticIntervalTypes.Week;
                    case TimeTypes.XMonth: return FenneRix.ShedulerStatisticIntervalTypes.Month;
                    case TimeTypes.XYears: return FenneRix.ShedulerStatisticIntervalTypes.Year;
                    default:
                        throw new ArgumentException("TimeTypes.FromTo and TimeTypes.All are not allowed");
                }
            }
        }
        public int IntervalCount
        {
            get
            {
                switch (toolCmbHistTime.SelectedValue)
                {
                    case TimeTypes.OneDay:
                    case TimeTypes.OneWeek:
                    case TimeTypes.OneMonth:
                    case TimeTypes.OneYear:
                    case TimeTypes.WeekDaily:
                        return 1;
                    case TimeTypes.XDays:
                    case TimeTypes.XWeeks:
                    case TimeTypes.XMonth:
                    case TimeTypes.XYears:
                            return (int)toolHistNum.Value;
                    default:
                        throw new ArgumentException("TimeTypes.FromTo and TimeTypes.All are not allowed");
                }
            }
        }

        [Browsable(false)]
        public string RangeFromTo
        {
            get
            {
                string s = "";
                if (ToolItemSelectWeekdaysVisible)
                    if (!ToolItemAllWeekdaysSelected)
                        s = " [" + btnWeekDays.Text + "]";
                var lastTo = rangeTo.AddDays(-1.0);

                switch (toolCmbHistTime.SelectedValue)
                {
                    case TimeTypes.OneDay:
                        return $"{CommonTranslations.GetDayOfWeekName(rangeFrom.DayOfWeek)}, {rangeFrom.ToShortDateString()}";
                    case TimeTypes.OneWeek:
                        return $"{CommonTranslations.GetDayOfWeekShortName(rangeFrom.DayOfWeek)}, {rangeFrom.ToShortDateString()} - {CommonTranslations.GetDayOfWeekShortName(lastTo.DayOfWeek)}, {lastTo.ToShortDateString()}" + s;
                    case TimeTypes.WeekDaily:
                        return $"{CommonTranslations.GetDayOfWeekShortName(rangeFrom.DayOfWeek)}, {rangeFrom.ToShortDateString()} - {CommonTranslations.GetDayOfWeekShortName(lastTo.DayOfWeek)}, {lastTo.ToShortDateString()}" + s;
                    case TimeTypes.OneMonth:
                        return $"{CommonTranslations.GetMonthName(rangeFrom.Month)} {rangeFrom.Year.ToString()}" + s;
                    case TimeTypes.OneYear:
                        return $"{rangeFrom.Year.ToString()}" + s;
                    case TimeTypes.XDays:
                        return $"{CommonTranslations.GetDayOfWeekShortName(rangeFrom.DayOfWeek)}, {rangeFrom.ToShortDateString()} - {CommonTranslations.GetDayOfWeekShortName(lastTo.DayOfWeek)}, {lastTo.ToShortDateString()}" + s;
                    case TimeTypes.XWeeks:
                        return $"{CommonTranslations.GetDayOfWeekShortName(rangeFrom.DayOfWeek)}, {rangeFrom.ToShortDateString()} - {CommonTranslations.GetDayOfWeekShortName(lastTo.DayOfWeek)}, {lastTo.ToShortDateString()}" + s;
                    case TimeTypes.XMonth:
                        return $"{CommonTranslations.GetMonthName(rangeFrom.Month)} {rangeFrom.Year.ToString()} - {CommonTranslations.GetMonthName(lastTo.Month)} {lastTo.Year.ToString()}" + s;
                    case TimeTypes.XYears:
                        return $"{rangeFrom.Year.ToString()} - {lastTo.Year.ToString()}" + s;
                    case TimeTypes.FromTo:
                        if ((TimeTypeMode & (ctrlOnlineStatisticToolBarHistTimeDropDown.TimeTypeModes.Day | ctrlOnlineStatisticToolBarHistTimeDropDown.TimeTypeModes.Month)) != 0)
                            return $"{CommonTranslations.GetDayOfWeekShortName(rangeFrom.DayOfWeek)}, {rangeFrom.ToShortDateString()} - {CommonTranslations.GetDayOfWeekShortName(lastTo.DayOfWeek)}, {lastTo.ToShortDateString()}" + s;
                        else
                            return $"{rangeFrom.ToString("MMM yyyy")} - {lastTo.ToString("MMM yyyy")}" + s;
                    case TimeTypes.All:
                        if ((TimeTypeMode & (ctrlOnlineStatisticToolBarHistTimeDropDown.TimeTypeModes.Day | ctrlOnlineStatisticToolBarHistTimeDropDown.TimeTypeModes.Month)) != 0)
                            return $"{CommonTranslations.GetDayOfWeekShortName(rangeFrom.DayOfWeek)}, {rangeFrom.ToShortDateString()} - {CommonTranslations.GetDayOfWeekShortName(lastTo.DayOfWeek)}, {lastTo.ToShortDateString()}" + s;
                        else
                            return $"{rangeFrom.ToString("MMM yyyy")} - {lastTo.ToString("MMM yyyy")}" + s;
                    default:
                        return $"{CommonTranslations.GetDayOfWeekShortName(rangeFrom.DayOfWeek)}, {rangeFrom.ToShortDateString()} - {CommonTranslations.GetDayOfWeekShortName(lastTo.DayOfWeek)}, {lastTo.ToShortDateString()}" + s;
                }
            }
        }
        [Browsable(false)]
        public DateTime RangeTo { get { return rangeTo.ToUniversalTime(); } }
        [Browsable(false)]
        public int RangeToSeconds
        {
            get
            {
                var timeSpan = RangeTo.Ticks - Globals.NullDate.Ticks;
                return (int)(timeSpan / TimeSpan.TicksPerSecond);
            }
        }
        [Browsable(false)]
        public int RangeTo_dq
        {
            get
            {
                var timeSpan = RangeTo.Ticks - Globals.NullDate.Ticks;
                return (int)(timeSpan / (TimeSpan.TicksPerMinute * 15));
            }
        }
        public short RangeToDays(int ShiftStartQ)
        {
            if (toolCmbHistTime.SelectedValue == TimeTypes.All)
                return Int16.MaxValue;

            var date = rangeTo.AddMinutes(15 * ShiftStartQ);
            date = date.ToUniversalTime();
            var timeSpan = date.Ticks - Globals.NullDate.Ticks;
            return (short)(timeSpan / TimeSpan.TicksPerDay);
        }
        public int SelectedDaysCount
        {
            get
            {
                return (int)((RangeTo.Ticks - RangeFrom.Ticks + TimeSpan.TicksPerDay/2) / TimeSpan.TicksPerDay);
            }
        }
        public short RangeToMonth()
        {
            if (toolCmbHistTime.SelectedValue == TimeTypes.All)
                return Int16.MaxValue;

            return (short)((rangeTo.Year - 2000) * 12 + rangeTo.Month);
        }

        [Browsable(false)]
        public DateTime RangeFrom { get { return rangeFrom.ToUniversalTime(); } }
        [Browsable(false)]
        public int RangeFromSeconds
        {
            get
            {
                var timeSpan = RangeFrom.Ticks - Globals.NullDate.Ticks;
                return (int)(timeSpan / TimeSpan.TicksPerSecond);
            }
        }
        [Browsable(false)]
        public int RangeFrom_dq
        {
            get
            {
                var timeSpan = RangeFrom.Ticks - Globals.NullDate.Ticks;
                return (int)(timeSpan / (TimeSpan.TicksPerMinute * 15));
            }
        }
        [Browsable(false)]
        public int RangeFrom_dq_Daily(int addDays, int dq)
        {
            var date = rangeFrom.AddDays(addDays);
            date = date.AddMinutes((15 * dq));

            date = date.ToUniversalTime();
            var timeSpan = date.Ticks - Globals.NullDate.Ticks;
            return (int)(timeSpan / (TimeSpan.TicksPerMinute * 15));
        }
        public short RangeFromDays(int ShiftStartQ)
        {
            if (toolCmbHistTime.SelectedValue == TimeTypes.All)
                return 0;

            var date = rangeFrom.AddMinutes(15 * ShiftStartQ);
            date = date.ToUniversalTime();
            var timeSpan = date.Ticks - Globals.NullDate.Ticks;
            return (short)(timeSpan / TimeSpan.TicksPerDay);
        }
        public short RangeFromMonth()
        {
            if (toolCmbHistTime.SelectedValue == TimeTypes.All)
                return 0;

            return (short)((rangeFrom.Year - 2000) * 12 + rangeFrom.Month);
        }
        public int RangeFromToMonthCount()
        {

            var I = rangeTo.Year * 12 + rangeTo.Month - rangeFrom.Year * 12 - rangeFrom.Month;
            if (I == 0)
                I = 1;
            return I;
        }

        private DateTime FixedRange
        {
            set
            {
                if (toFixed)
                    rangeTo = value;
                else
                    rangeFrom = value;
                calcRange();
            }
            get
            {
                return toFixed ? rangeTo : rangeFrom;
            }
        }

        private DateTime OnGetMinDate()
        {
            var e = new GetMinMaxEventArgs(Globals.NullDate);
            if (GetMinDate != null)
                GetMinDate(this, e);
            if (e.MinMaxDate == Globals.NullDate)
                return Globals.NullDate;
            else
                return e.MinMaxDate.ToLocalTime().Date;
        }

        private DateTime OnGetMaxDate()
        {
            var e = new GetMinMaxEventArgs(DateTime.UtcNow);
            if (GetMaxDate != null)
                GetMaxDate(this, e);
            if ((TimeTypeMode & (ctrlOnlineStatisticToolBarHistTimeDropDown.TimeTypeModes.Day | ctrlOnlineStatisticToolBarHistTimeDropDown.TimeTypeModes.Month)) == 0)
                return e.MinMaxDate.ToLocalTime().Date.AddMonths(1);
            else
                return e.MinMaxDate.ToLocalTime().Date.AddDays(1);
        }
        #endregion
        #region "public functions"
        public void ToolItemSuspendLayout()
        {
            if (!drawingsuspended)
            {
                tbMenue.Enabled = false;
                this.AutoSize = false;
                tbMenue.Hide();
                drawingsuspended = true;
            }
        }

        public void ToolItemResumeLayout()
        {
            tmrResumeDrawing.Start();
        }
        #endregion
    }
}
