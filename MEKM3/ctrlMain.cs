/*
 * Builds the main control, translates its texts, provides a busy overlay, suspends and resumes
 * window redraw, and shuts the control down. For the overlay, IncBusy counts nested calls and, on
 * the first one, captures Panel2 of splitContainerCtrlMain. The capture comes either from the
 * screen through Screenshot, optionally grayed with a semi-transparent brush, or by rendering the
 * panel with DrawToBitmap. It shows that picture on busyPanel in front of everything. DecBusy
 * unwinds the count and, on the last call, hides the panel and disposes the picture. BusyOff does
 * that teardown at once, whatever the count. SuspendDrawing and ResumeDrawing send WM_SETREDRAW
 * through user32 so a control stops painting until it is switched back on.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.InteropServices;

using MekmTranslator;
using ValsaRa;
using MEKM3;
using SolreVik;
using IxleRia.SolreLin;
using IxleRia.RwTreeViews;
using MEKM3;
using MekmReportTreeView;

using Microsoft.Win32;
using static ValsaRa.MekmDd;
using RenveTix;

using FenneRix;
using BriteRio;
using ComponentPro.Pdf;
using NorlaRix;
using System.Timers;
using MEKM3;
using MekmHybrid;
using static ValsaRa.MekmDsys;
using VelvaRa;
using MEKM3.DbIcons;

namespace MEKM3
{
	public partial class ctrlMain : InitTrans, SoftwareRightsAdjustable, IMainInterface
	{
		#region INITPANEL
        private RwDoubleBufferedPanel initPanel;
        /// <summary>
        /// IsInitializing reports this flag, not the initializing field.
        /// </summary>
        private bool initPanelVisible = false;
        #endregion

		#region BACKGROUND SERVICE
        private BackgroundService backgroundService;
		#endregion

		private SoftwareUser actualSoftwareUser;
		/// <summary>
		/// While true, IncBusy shows no overlay unless DrawToBitmap is requested; Closing resets it
		/// to false.
		/// </summary>
		private bool initializing = false;
        
		private bool pinned = true;
        /// <summary>
        /// Read from outside only through DrivingRightsBySingle and DrivingRightsByGroups; the
        /// control starts with single rights on and group rights off.
        /// </summary>
        private bool drivingRightsBySingle = true;
		private bool drivingRightsByGroups = false;

		public bool DrivingRightsByGroups => drivingRightsByGroups;

		public bool DrivingRightsBySingle => drivingRightsBySingle;

		#region SENDMESSAGE
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        public static extern int SendMessage(IntPtr hWnd, int wMsg, bool wParam, int lParam);
        /// <summary>
        /// Win32 message that turns a window's painting off (wParam false) or back on (wParam
        /// true).
        /// </summary>
        private const int WM_SETREDRAW = 0x000B;

        /// <summary>
        /// Stops a control from repainting until ResumeDrawing is called for the same control.
        /// </summary>
        public static void SuspendDrawing(Control parent)
        {
            // A control without a window has nothing to repaint; asking for its Handle here would
            // create the window before its page has one (Mono then keeps it outside the page).
            if (parent.IsHandleCreated)
            {
                SendMessage(parent.Handle, WM_SETREDRAW, false, 0);
            }
        }

        /// <summary>
        /// Repaints only if the control is visible, so a hidden control just gets painting switched
        /// back on.
        /// </summary>
        public static void ResumeDrawing(Control parent)
        {
            ResumeDrawing(parent, parent.Visible);
        }

        /// <summary>
        /// Turning WM_SETREDRAW back on does not repaint by itself, so WithRefresh forces a Refresh
        /// to show the changes made while drawing was off.
        /// </summary>
        public static void ResumeDrawing(Control parent, bool WithRefresh)
        {
            try
            {
                if (parent.IsHandleCreated)
                {
                    SendMessage(parent.Handle, WM_SETREDRAW, true, 0);
                }
                if (WithRefresh)
                {
                    parent.Refresh();
                }
            }
            catch (ObjectDisposedException)
            { }
        }
        #endregion

        #region BUSYPANEL
        /// <summary>
        /// Screenshot fills the grayed area with this brush when its gray argument is true.
        /// </summary>
        private Brush semiTransparentBrush;
        private RwDoubleBufferedPanel busyPanel;
        /// <summary>
        /// Nesting depth of IncBusy calls; 0 means no overlay, and only the step from 0 to 1 builds
        /// one.
        /// </summary>
        private int isBusy = 0;
        #endregion

        internal bool AutoOpenReady;

		private bool pin_entered = false;
		private Rectangle recTree;

        #region CONTROLS
        private System.ComponentModel.IContainer components;
        private PictureBox picPin;
        private RwImageTabControl tabTrees;
        private TabPage tabSwRightsTree;
        private TabPage tabProfilesTree;
        private TabPage tabAlarmProfilesTree;
        private TabPage tabModulesTree;
        private TabPage tabBatteriesTree;
        private TabPage tabUsersTree;
        private TabPage tabHelperSwRights;
        private TabPage tabHelperProfiles;
        private TabPage tabHelperAlarmProfiles;
        private TabPage tabHelperModules;
        private TabPage tabHelperBatteries;
        private TabPage tabHelperUsers;
        private RwImageTabControl tabControlSwRights;
        private TabPage tabSwRightsMain;
        private RwImageTabControl tabControlProfiles;
        private TabPage tabProfilesMain;
        private TabPage tabProfilesReport;
        private RwImageTabControl tabControlAlarmProfiles;
        private TabPage tabAlarmProfileMain;
        private TabPage tabAlarmProfileReport;
        private RwImageTabControl tabControlBatteries;
        private TabPage tabBatteriesMain;
        private TabPage tabBatteriesReport;
        private TabPage tabBatteriesAlarmCenter;
        private TabPage tabBatteriesStatistic;
        private RwImageTabControl tabControlUsers;
        private TabPage tabUsersMain;
        private TabPage tabUsersReport;
        private TabPage tabUsersStatistic;
        private TabPage tabUsersAlarmCenter;
        private SplitContainer splitModules;
        private PictureBox picModulesTwoWindows;
        private PictureBox picModulesOneWindow;
        private ctrlMainModul MainModulWindow1;
        private ctrlMainModul MainModulWindow2;
        private ctrlMainUsersProp MainBatteryProp;
        private ctrlMainUsersProp MainUserProp;
        private System.Windows.Forms.Timer tmrHelper;
        private ctrlMainSwRightsProp MainSwRightsProp;
        private ToolTip toolTip1;
        private Panel panelHiddenTree;
        private TableLayoutPanel tableLayoutPanel1;
        private RwVerticalLabel lblActualSelectionName;
        private TableLayoutPanel tableLayoutPanel2;
        private PictureBox picActualSelectionIcon;
        private System.Windows.Forms.Timer tmrHideTree;
        private PictureBox picPin2;
        private ctrlMainProfilesProp MainProfilesProp;
        private ctrlMainAlarmProfilesProp MainAlarmProfilesProp;
        internal ctrlMainTreeAlarmProfiles MainTreeAlarmProfile;
        internal ctrlMainTreeModules MainTreeModule;
        internal ctrlMainTreeUsers MainTreeBattery;
        internal ctrlMainTreeUsers MainTreeUser;
        internal ctrlMainTreeProfiles MainTreeProfile;
        internal RwInvisibleTabControl tabHelper;
        private MEKMReport2.ctrlReports BatteryReports;
        private MEKMReport2.ctrlReports ProfileReports;
        private MEKMReport2.ctrlReports AlarmProfileReports;
        private MEKMReport2.ctrlReports UserReports;
        internal SplitContainer splitContainerCtrlMain;
        private ctrlModulCenterAlarm CenterAlarmUsers;
        private ctrlModulCenterAlarm CenterAlarmBatteries;
        private System.Windows.Forms.Timer tmrResizeHelper;
        private TabPage tabUsersDrivingRights;
        private TabPage tabUsersGroupDrivingRights;
        private ctrlUserRights UserRights;
        private ctrlUserGroupRights UserGroupRights;
        private TabPage tabBatteriesRights;
        private TabPage tabBatteriesGroupRights;
        private ctrlUserRights BatteryRights;
        private ctrlUserGroupRights BatteryGroupRights;
        private TabPage tabShiftsTree;
        internal ctrlMainTreeShifts MainTreeShifts;
        private TabPage tabHelperShifts;
        private RwImageTabControl tabControlShifts;
        private TabPage tabShiftsMain;
        private TabPage tabShiftsReport;
        private MEKMReport2.ctrlReports ShiftReports;
        private ctrlMainShiftsProp MainShiftsProp;
        private System.Windows.Forms.Timer tmr_PinEnter;
        private ctrlOnlineStatistic UserOnlineStatistic;
        private ctrlOnlineStatistic BatteryOnlineStatistic;
        private TabPage tabFinanceProfilesTree;
        internal ctrlMainTreeFinance MainTreeFinance;
        private TabPage tabHelperFinanceProfiles;
        private RwImageTabControl tabControlFinanceProfiles;
        private TabPage tabFinanceProfileMain;
        private TabPage tabFinanceProfileReport;
        private ctrlMainFiProfilesProp MainFiProfilesProp;
        private MEKMReport2.ctrlReports FinanceReports;
        internal ctrlMainTreeUsers MainTreeSwRights;
        private TabPage tabSwRightsAlarmCenter;
        private ctrlModulCenterAlarm CenterAlarmSwUsers;
        private TabPage tabUsersEventModul;
        private ctrlTrainingEvents ctrlTrainingEvents1;
        private TabPage tabBatteriesBTR;
        private ctrlBatteryBtr BatteryBtr;
        private TabPage tabLocationsTree;
        private TabPage tabHelperLocations;
        private RwImageTabControl tabControlLocations;
        private TabPage tabLocationsMain;
        internal ctrlMainTreeLocations MainTreeLocations;
        private ctrlMainLocationsProp MainLocationsProp;
        private TabPage tabLocationsInfo;
        private ctrlModulCenterInfo LocationModulCenterInfo;
        private TabPage tabLocationsStatistic;
        private ctrlOnlineStatistic LocationOnlineStatistic;
        private ImageList imgListMainTab;
        private ImageList imgListMainTabSelected;
        private Panel panelTreesHeadline;
        private System.Windows.Forms.Label lblTreeName;
        internal ImageList imgListTab;
        internal ImageList imgListTabSelected;
        #endregion

        public ctrlMain()
        {
            // With PreTranslateAll on and AllowPretranslateCtrlMain off, the constructor returns
            // before InitializeComponent, so no child controls are created. Outside design mode
            // with PreTranslateAll off, nothing is built either.
            if (MekmLanguages.PreTranslateAll && !IsDesignMode)
            {
                if (!MekmLanguages.AllowPretranslateCtrlMain)
                    return;

                // Control-Namen sichern (REFLECTION wird sonst kaputt gemacht.)
                string s = Name;

				// PreTranslateAll is off only while InitializeComponent runs and is switched back
				// on right after, before Translate is called.
				MekmLanguages.PreTranslateAll = false;
                InitializeComponent();
                MekmLanguages.PreTranslateAll = true;

                // Controlnamen wieder herstellen
                if (s != "")
                    Name = s;

                if (MekmLanguages.AllowPretranslateCtrlMain)
                {
                    Translate();
                }
            }
            else if (IsDesignMode)
            {
                InitializeComponent();
            }
        }

        /// <summary>
        /// Registers each translation key with its German default text; ImportBigFile keeps a {0}
        /// placeholder for a file size in megabytes.
        /// </summary>
        protected override void PreTranslate()
        {
            Translate("ImportModules", "Module importieren");
            Translate("ImportBatteries", "Batterien importieren");
            Translate("ImportUsers", "Benutzer importieren");
            Translate("ImportSwUsers", "Softwarebediener importieren");
            Translate("ImportBigFile", "Die gewählte Datei ist {0} MB groß!\n\nSind Sie sicher, dass sie diese Datei öffnen wollen?");
            Translate("NoModulImportRight", "Sie haben nicht das benötigte Recht im Hauptverzeichnis Module hinzuzufügen!");
            Translate("SelectImportFile", "Wählen Sie die zu importierende Datei aus:");
            Translate("Transponderimport", "Transponderimport");
            Translate("NoTransponderImportRight", "Sie haben nicht das nötige Bedienrecht um Transponder\nin allen ausgewählten Bereichen zu importieren");
        }
        /// <summary>
        /// The null check lets this run when the child controls were never created, for example
        /// after the constructor's early return; the service is stored either way.
        /// </summary>
        public void SetBackgroundService(BackgroundService backgroundService)
        {
            this.backgroundService = backgroundService;            
            if (MainSwRightsProp != null)
                MainSwRightsProp.SetBackgroundService(backgroundService);
        }
        /// <summary>
        /// Saves the database if one is set, then drops the service and user references and clears
        /// the initializing flag.
        /// </summary>
        public override void Closing()
        {
			if (Database != null)
	            Database.Update();
			backgroundService = null;
            actualSoftwareUser = null;
            initializing = false;
		}

		/// <summary>
		/// Returns a new bitmap of r's size that the caller owns. Under DPI scaling, the screen is
		/// copied at physical size and shrunk back. For example, r of 800x600 at ScaleX and ScaleY
		/// 1.5 copies 1200x900 from (X*1.5, Y*1.5) and draws it into 800x600.
		/// </summary>
		private Bitmap Screenshot(Rectangle r, int top, bool gray = true)
        {
            Bitmap bmp = new Bitmap(r.Width, r.Height);

            // Area below the top strip that gets grayed; with r 800x600 and top 40 it is
            // (0,40,800,560), and after Inflate(-3,-2) it becomes (3,42,794,556).
            Rectangle rHelper = new Rectangle(0, top, r.Width, r.Height - top);

            if (RwDpi.Scale)
            {
                using (Bitmap bmp2 = new Bitmap((int)Math.Round(r.Width * RwDpi.ScaleX), (int)Math.Round(r.Height * RwDpi.ScaleY)))
                {
                    using (Graphics gr = Graphics.FromImage(bmp2))
                    {
                        try
                        {
                            Point ptScr = new Point((int)Math.Round(r.X * RwDpi.ScaleX), (int)Math.Round(r.Y * RwDpi.ScaleY));

                            gr.CopyFromScreen(ptScr, Point.Empty, bmp2.Size);
                        }
                        catch (Win32Exception)
                        {
                            // A failed screen copy leaves the whole intermediate bitmap white, so
                            // the scaled result is white, with the gray layer if requested.
                            gr.FillRectangle(Brushes.White, 0, 0, bmp2.Width, bmp2.Height);
                        }
                    }

                    using (Graphics gr = Graphics.FromImage(bmp))
                    {
                        try
                        {
                            gr.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                            gr.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
                            gr.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

                            gr.DrawImage(bmp2, 0, 0, bmp.Width, bmp.Height);
                            if (gray)
                            {
                                rHelper.Inflate(-3, -2);
								
                                gr.FillRectangle(semiTransparentBrush, rHelper);
                            }
                        }
                        catch (Win32Exception)
                        {
                            // If scaling or graying fails, only the area below the top strip is
                            // painted white; the strip keeps whatever was already drawn.
                            gr.FillRectangle(Brushes.White, rHelper);
                        }

                    }
                }
            }
            else
            {
                using (Graphics gr = Graphics.FromImage(bmp))
                {
                    try
                    {
                        gr.CopyFromScreen(r.X, r.Y, 0, 0, r.Size);

                        if (gray)
                        {
                            rHelper.Inflate(-3, -2);
                            gr.FillRectangle(semiTransparentBrush, rHelper);
                        }

                    }
                    // Mono reports a screen it cannot copy as InvalidOperationException.
                    catch (Exception e) when (e is Win32Exception || e is InvalidOperationException)
                    {
                        // In the unscaled path a failed copy whites out only rHelper, and the top
                        // strip keeps the bitmap's initial empty pixels.
                        gr.FillRectangle(Brushes.White, rHelper);
                    }
                }
            }
            return bmp;
        }

        /// <summary>
        /// Only the outermost call changes anything on screen; nested calls just raise the count
        /// that DecBusy unwinds.
        /// </summary>
        public void IncBusy(bool inner, bool DrawToBitmap = false, bool gray = true)
        {
            isBusy++;
            if (isBusy == 1)
            {
                Cursor.Current = Cursors.WaitCursor;
				
                // The non-short-circuit | evaluates both operands; the overlay is built when not
                // initializing or when DrawToBitmap is requested.
                if (!initializing | DrawToBitmap)
                {
                    Bitmap bmp = null;
					if (DrawToBitmap)
					{
						// DrawToBitmap renders Panel2 itself instead of copying the screen, so
						// windows lying over it do not appear in the picture. The gray argument
						// has no effect on this path.
						bmp = new Bitmap(tabHelper.ClientRectangle.Width, tabHelper.ClientRectangle.Height);
						splitContainerCtrlMain.Panel2.DrawToBitmap(bmp, tabHelper.ClientRectangle);
					}
					else
					{
                        // With inner set, a strip of IconHeight + 12 pixels at the top stays
                        // ungrayed. The screen rectangle is Panel2's client area in screen
                        // coordinates.
                        bmp = Screenshot(splitContainerCtrlMain.Panel2.RectangleToScreen(splitContainerCtrlMain.Panel2.ClientRectangle), inner ? (RessourceIcons.IconHeight + 12) : 0, gray);
					}
                    // busyPanel takes over the bitmap; DecBusy or BusyOff disposes it when the
                    // overlay is removed.
                    busyPanel.BackgroundImage = bmp;
                    busyPanel.BackColor = Color.White;
                    busyPanel.Visible = true;
                    busyPanel.BringToFront();
                    busyPanel.Refresh();
                }
            }
        }
        /// <summary>
        /// Above 1 it only decrements. At 1, or at 0 or below, it tears the overlay down and sets
        /// the count to 0, so extra calls are harmless. For example, two IncBusy calls followed by
        /// three DecBusy calls go 2 to 1, then teardown, then a teardown with no image left to
        /// dispose.
        /// </summary>
        public void DecBusy()
        {
            if (isBusy > 1)
            {
                isBusy--;
                return;
            }

            if (busyPanel != null)
            {
                SuspendAllLayout();
                // The image is detached from the panel before being disposed, so the panel never
                // paints a disposed image; any error while disposing is ignored.
                Image img = busyPanel.BackgroundImage;
                busyPanel.Visible = false;
                busyPanel.BackgroundImage = null;
                if (img != null)
                {
                    try
                    {
                        img.Dispose();
                    }
                    catch
                    {
                    }
                }
                ResumeAllLayout();
            }
            Cursor.Current = Cursors.Default;
            isBusy = 0;
        }
        /// <summary>
        /// Ends the busy state at once, whatever the nesting depth, and expects busyPanel to exist.
        /// It also clears Panel2's background image, which it does not dispose.
        /// </summary>
        public void BusyOff()
        {
           SuspendAllLayout();
           Image img = busyPanel.BackgroundImage;

           busyPanel.Visible = false;
           busyPanel.BackgroundImage = null;
           splitContainerCtrlMain.Panel2.BackgroundImage = null;
            if (img != null)
            {
                try
                {
                    img.Dispose();
                }
                catch
                {
                }
            }
            ResumeAllLayout();
            Cursor.Current = Cursors.Default;
            isBusy = 0;
        }

		/// <summary>
		/// True while the init panel is shown, independent of the initializing field used by
		/// IncBusy.
		/// </summary>
		public bool IsInitializing => initPanelVisible;
    }
}
