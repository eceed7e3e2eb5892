/*
 * Draws a 24-hour usage chart for the selected modules as two clock faces, one for morning and one
 * for afternoon. Init registers a per-instance database session, and RefreshData writes the
 * allowed module numbers under that session and loads 15-minute statistic rows for the toolbar's
 * date range. Each row becomes a 7.5-degree wedge on a 3000×3000 bitmap. Its rings are sized by
 * power, login and used time, and the centre is blanked. InitDispose removes the session rows
 * again, and two toolbar handlers supply cached first and last dates for the session.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DravoTec.WinForms;
using ValsaRa;
using MEKM3;
using MekmTranslator;
using BriteRio;
using IxleRia.SolreLin;

namespace MEKM3
{
    public class ctrlOnlineModulStatisticOverview24 : InitTransModul, IStatisticInterface
    {
        private ctrlOnlineStatisticToolBar statToolBar;
        public ctrlOnlineStatisticToolBar StatToolBar
        {
            get { return statToolBar; }
            set { statToolBar = value; }
        }

        /// <summary>
        /// Builds the layout at once only when pre-translating or in the designer; otherwise
        /// InitializeComponent runs in Init.
        /// </summary>
        public ctrlOnlineModulStatisticOverview24()
        {
            if (MekmLanguages.PreTranslateAll || IsDesignMode)
            {
                InitializeComponent();

                if (MekmLanguages.PreTranslateAll) Translate();
            }
            else
            {
                DoubleBuffered = true;
            }
        }
        protected override void PreTranslate()
        {
            base.PreTranslate();
        }

        /// <summary>
        /// Cached on first successful query and not reset anywhere in this class, so later
        /// refreshes reuse the first value found.
        /// </summary>
        private DateTime? FirstDate = null;
        private DateTime? LastDate = null;

        /// <summary>
        /// Keys the module list and statistic queries in the database; it stays empty until Init
        /// creates it.
        /// </summary>
        private Guid Session = Guid.Empty;
        private SoftwareUser actualSoftwareUser = null;

        private Brush BrushUsed = new SolidBrush(MekmColors.Effective);
        private Brush BrushLogin = new SolidBrush(MekmColors.LogOn);
        private Brush BrushPower = new SolidBrush(MekmColors.PowerOn);
        private Brush BrushPowerOff = new SolidBrush(MekmColors.PowerOff);
        private DataSetDstatView.StatLog15Overview24DataTable dtStatLog15Overview24 = new DataSetDstatView.StatLog15Overview24DataTable();

        Bitmap am = null;
        Bitmap pm = null;

        /// <summary>
        /// Creates a fresh session GUID and stores it together with the computer and Windows user
        /// name before base initialisation, so later refreshes can link module numbers to it.
        /// </summary>
        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            InitializeComponent();

            Translate(true);

            try
            {
                actualSoftwareUser = softwareUser;
                Session = Guid.NewGuid();
                Database.Dx.taDxSessions.Insert(Session, SystemInformation.ComputerName + @"\" + SystemInformation.UserName);

                base.Init(Database, softwareUser);
            }
            finally
            {
                ResumeAllLayout();
            }
        }

        /// <summary>
        /// Both deletes run only if Init completed and a database exists; the module list for the
        /// session is cleared before the session row itself is deleted.
        /// </summary>
        protected override void InitDispose()
        {
            if (Initialized && Database != null) Database.Dx.taDxNmSessionInt.ClearSession(Session);
            if (Initialized && Database != null) Database.Dx.taDxSessions.DeleteSession(Session);
            Session = Guid.Empty;
            base.InitDispose();
        }

        public override void RefreshData(SoftwareUser softwareUser, bool ForceReload)
        {
            actualSoftwareUser = softwareUser;

            // Removes the module numbers stored by the previous refresh, so the session holds only
            // the current selection.
            Database.Dx.taDxNmSessionInt.ClearSession(Session);

            // Skips modules of type NoEasyKey and, when the toolbar allows only partial viewing,
            // modules the user has no statistic scope right for.
            foreach (DataSetMekm3.ModulesRow r_Modul in SelectedModulRows)
            {
                if (r_Modul.ModulType == (int)ModulTypes.NoEasyKey) continue;
                if (statToolBar.MayView == ctrlOnlineStatisticToolBar.ViewTypes.MayViewPart && actualSoftwareUser.HasScopeRightForModul(SoftwareUser.ScopeRightNames.StatisticForModules, r_Modul.ModulID) == false) continue;
                Database.Dx.taDxNmSessionInt.Insert(Session, r_Modul.ModulNr);
            }
            // Loads the 15-minute rows for the modules just stored under this session, limited to
            // the toolbar's from/to range.
            Database.DstatView.taStatLog15Overview24.Fill(dtStatLog15Overview24, Session, statToolBar.RangeFrom_dq, statToolBar.RangeTo_dq);

            // The canvas side is All + Level + All + Level = 3000, so the clock centre is (1500,
            // 1500) and Size 3000 makes the white disc fill the whole bitmap.
            var All = 0;
            var Level = 1500;
            var Size = 3000;

            // The old images are kept until the new ones are assigned to the picture boxes, so
            // neither box ever shows a disposed bitmap.
            Bitmap oldAm = am, oldPm = pm;
            am = new Bitmap(All + Level + All + Level, All + Level + All + Level, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            pm = new Bitmap(All + Level + All + Level, All + Level + All + Level, System.Drawing.Imaging.PixelFormat.Format32bppArgb);

            using (Graphics Gam = Graphics.FromImage(am))
            using (Graphics Gpm = Graphics.FromImage(pm))
            {
                Gam.FillEllipse(Brushes.White, All, All, Size, Size);
                Gpm.FillEllipse(Brushes.White, All, All, Size, Size);

                foreach (DataSetDstatView.StatLog15Overview24Row r_Stat in dtStatLog15Overview24)
                {
                    try
                    {
                        DateTime dtTimeStamp;

                        DateTime dtStart = Globals.NullDate;
                        // DateTime15 counts 15-minute steps from Globals.NullDate; for example a
                        // value of 4 gives NullDate plus 60 minutes, which is then converted to
                        // local time.
                        dtStart = dtStart.AddMinutes((double)(r_Stat.DateTime15 * 15));
                        dtTimeStamp = dtStart.ToLocalTime();

                        // Local hours 0 to 11 go onto the morning face and 12 to 23 onto the
                        // afternoon face.
                        if (dtTimeStamp.Hour <= 11)
                        {
                            // A clock face has 30 degrees per hour and 0.5 degrees per minute, and
                            // the -90 moves 12 o'clock to the top. For example, 09:15 gives 270 +
                            // 7.5 - 90 = 187.5 degrees; 14:00 gives 420 - 90 = 330, the same
                            // position as 2 o'clock. The 7.5-degree sweep covers the 15-minute
                            // slot.
                            var start = (dtTimeStamp.Hour * 30F) + (dtTimeStamp.Minute * 0.5F) - 90;

                            int Radius;

                            // A PowerTime below 900 paints the full-radius 1500 wedge in the
                            // power-off colour.
                            if (r_Stat.PowerTime < 900) //powerOff
                            {
                                Radius = Level;
                                Gam.FillPie(BrushPowerOff, All + Level - Radius, All + Level - Radius, Radius * 2, Radius * 2, start, 7.5F);
                            }
                            // Because each ring is drawn only when it is larger than the next, the
                            // wedges shrink in turn and every later colour stays inside the one
                            // before. For example, Power 600, Login 300 and Used 0 give radii 1200
                            // and 900 with no used wedge.
                            if (r_Stat.PowerTime > r_Stat.LoginTime)
                            {
                                Radius = r_Stat.PowerTime + 600;
                                Gam.FillPie(BrushPower, All + Level - Radius, All + Level - Radius, Radius * 2, Radius * 2, start, 7.5F);
                            }
                            if (r_Stat.LoginTime > r_Stat.UsedTime)
                            {
                                Radius = r_Stat.LoginTime + 600;
                                Gam.FillPie(BrushLogin, All + Level - Radius, All + Level - Radius, Radius * 2, Radius * 2, start, 7.5F);
                            }
                            if (r_Stat.UsedTime > 0)
                            {
                                Radius = r_Stat.UsedTime + 600;
                                Gam.FillPie(BrushUsed, All + Level - Radius, All + Level - Radius, Radius * 2, Radius * 2, start, 7.5F);
                            }

                            // Blanks the inner 600 radius, so every wedge is drawn as a ring
                            // segment around an empty centre.
                            Radius = 600;
                            Gam.FillPie(Brushes.White, All + Level - Radius, All + Level - Radius, Radius * 2, Radius * 2, start, 7.5F);
                        }
                        else
                        {
                            var start = (dtTimeStamp.Hour * 30F) + (dtTimeStamp.Minute * 0.5F) - 90;

                            int Radius;

                            if (r_Stat.PowerTime < 900) //powerOff
                            {
                                Radius = Level;
                                Gpm.FillPie(BrushPowerOff, All + Level - Radius, All + Level - Radius, Radius * 2, Radius * 2, start, 7.5F);
                            }
                            if (r_Stat.PowerTime > r_Stat.LoginTime)
                            {
                                Radius = r_Stat.PowerTime + 600;
                                Gpm.FillPie(BrushPower, All + Level - Radius, All + Level - Radius, Radius * 2, Radius * 2, start, 7.5F);
                            }
                            if (r_Stat.LoginTime > r_Stat.UsedTime)
                            {
                                Radius = r_Stat.LoginTime + 600;
                                Gpm.FillPie(BrushLogin, All + Level - Radius, All + Level - Radius, Radius * 2, Radius * 2, start, 7.5F);
                            }
                            if (r_Stat.UsedTime > 0)
                            {
                                Radius = r_Stat.UsedTime + 600;
                                Gpm.FillPie(BrushUsed, All + Level - Radius, All + Level - Radius, Radius * 2, Radius * 2, start, 7.5F);
                            }

                            Radius = 600;
                            Gpm.FillPie(Brushes.White, All + Level - Radius, All + Level - Radius, Radius * 2, Radius * 2, start, 7.5F);
                        }
                    }
                    catch (Exception ep)
                    {
                        // A row that fails to draw is reported on the console and skipped, and
                        // drawing continues with the next row.
                        Console.WriteLine(ep.Message);
                    }
                }
            }

            picAM.Image = am;
            picPM.Image = pm;
            oldAm?.Dispose(); oldPm?.Dispose();
        }

        /// <summary>
        /// Answers the toolbar's maximum-date request only while activated; the last date is
        /// queried once per session and the event value is left unchanged if none is found.
        /// </summary>
        private void statToolBar_GetMaxDate(object sender, ctrlOnlineStatisticToolBar.GetMinMaxEventArgs e)
        {
            if (!Activated) return;
            if (!LastDate.HasValue) LastDate = Database.DstatView.GetLastDate(Session);
            if (LastDate.HasValue) e.MinMaxDate = LastDate.Value;
        }

        /// <summary>
        /// Same as the maximum handler, using the cached first date of the session.
        /// </summary>
        private void statToolBar_GetMinDate(object sender, ctrlOnlineStatisticToolBar.GetMinMaxEventArgs e)
        {
            if (!Activated) return;
            if (!FirstDate.HasValue) FirstDate = Database.DstatView.GetFirstDate(Session);
            if (FirstDate.HasValue) e.MinMaxDate = FirstDate.Value;
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.picAM = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.picPM = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picAM)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPM)).BeginInit();
            this.SuspendLayout();
            // 
            // picAM
            // 
            this.picAM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picAM.Location = new System.Drawing.Point(3, 19);
            this.picAM.Name = "picAM";
            this.picAM.Size = new System.Drawing.Size(208, 246);
            this.picAM.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picAM.TabIndex = 0;
            this.picAM.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.picAM, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.picPM, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(429, 268);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // picPM
            // 
            this.picPM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picPM.Location = new System.Drawing.Point(217, 19);
            this.picPM.Name = "picPM";
            this.picPM.Size = new System.Drawing.Size(209, 246);
            this.picPM.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picPM.TabIndex = 1;
            this.picPM.TabStop = false;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label1.Location = new System.Drawing.Point(74, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "Vormittag";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label2.Location = new System.Drawing.Point(283, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "Nachmittag";
            // 
            // ctrlOnlineModulStatisticOverview24
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ctrlOnlineModulStatisticOverview24";
            this.Size = new System.Drawing.Size(429, 268);
            ((System.ComponentModel.ISupportInitialize)(this.picAM)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPM)).EndInit();
            this.ResumeLayout(false);

        }

        private PictureBox picAM;
        private TableLayoutPanel tableLayoutPanel1;
        private PictureBox picPM;
        private Label label1;
        private Label label2;
    }
}
