/*
 * A user control that shows up to five named expiration alarms for the selected rows, which are
 * users, batteries or software operators depending on UserType. Each alarm has a date picker, an
 * alarm-profile combo, a button that applies the default date, and a status indicator. Init must
 * run first: it builds the designer controls and copies them into five-element arrays indexed by
 * slot, and it stores the slot index in each control's Tag so shared event handlers can find their
 * row. The public RefreshData reloads the profile combos, then fills every slot from
 * SelectedUserRows, then applies the software user's rights. FormatExpirationDate colours each
 * date panel, and tmrBlink flashes the panels that blinkBits marks as overdue.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MEKM3.Properties;
using ValsaRa;
using NorbeVex;
using MekmTranslator;
using MEKM3;
using MEKM3;
using IxleRia.SolreLin;

namespace MEKM3
{
    public partial class ctrlUserAlarms : InitTransUser
    {
        /// <summary>
        /// Raised by SetAlarmProfile after it writes a substitute profile into the selection or
        /// into user rows.
        /// </summary>
        public event EventHandler CriticalDataChanged;
        
        /// <summary>
        /// The null check lets the control run with no subscribers attached.
        /// </summary>
        private void OnCriticalDataChanged()
        {
            if (CriticalDataChanged != null)
            {
                CriticalDataChanged(this, EventArgs.Empty);
            }
        }

        #region SetDoubleBuffered

        /// <summary>
        /// DoubleBuffered is a protected property of Control, so it is reached by reflection with
        /// NonPublic and Instance binding flags. Init turns it on for tableAlarms, whose CellPaint
        /// handler draws a gradient and lines on every repaint.
        /// </summary>
        public static void SetDoubleBuffered(TableLayoutPanel tbl, bool setting)
        {
            tbl.GetType().GetProperty("DoubleBuffered",
                System.Reflection.BindingFlags.Instance |
                System.Reflection.BindingFlags.NonPublic)
                .SetValue(tbl, setting, null);
        }

        #endregion
        
        #region Konstruktor Init
        /// <summary>
        /// Outside design mode and pre-translation, InitializeComponent is deferred to Init. In
        /// that case every designer field, and all the slot arrays, stay null until Init runs.
        /// </summary>
        public ctrlUserAlarms()
        {
            if (MekmLanguages.PreTranslateAll || IsDesignMode)
            {
                InitializeComponent();

                if (MekmLanguages.PreTranslateAll)
                {
                    Translate();
                }
            }
        }

        /// <summary>
        /// The steps run in a fixed order. Controls are built and translated, the slot arrays are
        /// filled, slots are configured, the per-type texts are chosen, and rows are shown or
        /// hidden. base.Init is called last, when all controls are ready.
        /// </summary>
        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            InitializeComponent();
            Translate();
            SetDoubleBuffered(tableAlarms, true);

            // Layout is suspended here so the many visibility, text and anchor changes below are
            // laid out once, in the resume block at the end.
            tableAlarms.SuspendLayout();
            dtpPanel1.SuspendLayout();
            dtpPanel2.SuspendLayout();
            dtpPanel3.SuspendLayout();
            dtpPanel4.SuspendLayout();
            dtpPanel5.SuspendLayout();
            SuspendLayout();

            // Space grows one blank at a time until its rendered width reaches IconHeight + 8
            // pixels. For example, IconHeight 16 needs at least 24 px. In full mode this padding
            // goes in front of each alarm name, so the text starts to the right of the icon that
            // is set as the label's Image.
            while (TextRenderer.MeasureText(Space, tableAlarms.Font).Width < MekmUserSettings.UserSettings.IconHeight + 8)
            {
                Space += " ";
            }

            // AlarmImage marks slots that still need a profile. FontBoldItalic is derived from the
            // name labels' font and used as the pickers' DifferentFont.
            AlarmImage = Resources.Alert33red;
            FontRegular = lblExpirationDateName1.Font;
            FontBoldItalic = new Font(FontRegular, FontStyle.Bold | FontStyle.Italic);

            // The arrays map slot index 0–4 to the designer controls of table rows 1–5, so the
            // loops below can treat all five rows alike.
            picSwRight[0] = picSwRight1;
            picSwRight[1] = picSwRight2;
            picSwRight[2] = picSwRight3;
            picSwRight[3] = picSwRight4;
            picSwRight[4] = picSwRight5;

            lblAlarmName[0] = lblExpirationDateName1;
            lblAlarmName[1] = lblExpirationDateName2;
            lblAlarmName[2] = lblExpirationDateName3;
            lblAlarmName[3] = lblExpirationDateName4;
            lblAlarmName[4] = lblExpirationDateName5;

            tcmbAlarmProfile[0] = tcmbAlarmProfile1;
            tcmbAlarmProfile[1] = tcmbAlarmProfile2;
            tcmbAlarmProfile[2] = tcmbAlarmProfile3;
            tcmbAlarmProfile[3] = tcmbAlarmProfile4;
            tcmbAlarmProfile[4] = tcmbAlarmProfile5;

            btnGotoProfile[0] = btnAlarmProfile1;
            btnGotoProfile[1] = btnAlarmProfile2;
            btnGotoProfile[2] = btnAlarmProfile3;
            btnGotoProfile[3] = btnAlarmProfile4;
            btnGotoProfile[4] = btnAlarmProfile5;

            lblUseExpiration[0] = lblUseExpiration1;
            lblUseExpiration[1] = lblUseExpiration2;
            lblUseExpiration[2] = lblUseExpiration3;
            lblUseExpiration[3] = lblUseExpiration4;
            lblUseExpiration[4] = lblUseExpiration5;

            dtpPanel[0] = dtpPanel1;
            dtpPanel[1] = dtpPanel2;
            dtpPanel[2] = dtpPanel3;
            dtpPanel[3] = dtpPanel4;
            dtpPanel[4] = dtpPanel5;

            dtpExpirationDate[0] = dtpExpirationDate1;
            dtpExpirationDate[1] = dtpExpirationDate2;
            dtpExpirationDate[2] = dtpExpirationDate3;
            dtpExpirationDate[3] = dtpExpirationDate4;
            dtpExpirationDate[4] = dtpExpirationDate5;

            btnSetExpirationDate[0] = btnSetExpirationDate1;
            btnSetExpirationDate[1] = btnSetExpirationDate2;
            btnSetExpirationDate[2] = btnSetExpirationDate3;
            btnSetExpirationDate[3] = btnSetExpirationDate4;
            btnSetExpirationDate[4] = btnSetExpirationDate5;


            // Each picker is limited to the range from 2001-01-01 to one day before
            // Globals.MaxDate. Tag = i is what btnSetExpirationDate_Click,
            // dtpExpirationDate_EditEnd and btnAlarmProfile_Click cast back to find the slot.
            for (int i = 0; i < 5; i++)
            {
                dtpExpirationDate[i].MinDate = new DateTime(2001, 01, 01);
                dtpExpirationDate[i].MaxDate = Globals.MaxDate.AddDays(-1);
                dtpExpirationDate[i].DifferentText = CommonTranslations.DifferentSettingsWithCr;
                dtpExpirationDate[i].DifferentFont = FontBoldItalic;
                dtpExpirationDate[i].InactiveText = CommonTranslations.NoProfile;
                dtpExpirationDate[i].InactiveFont = FontRegular;

                lblAlarmName[i].Tag = i;
                tcmbAlarmProfile[i].Tag = i;
                // With 16-px icons the combo loses its designer Top anchor. Anchored only left and
                // right inside a table cell, it is centred vertically in its row.
                if (MekmUserSettings.UserSettings.IconHeight == 16)
                {
                    tcmbAlarmProfile[i].Anchor = AnchorStyles.Left | AnchorStyles.Right;
                }
                btnGotoProfile[i].Tag = i;
                btnGotoProfile[i].Image = ToolIcons.GoTo.ToBitmap();
                if (MekmUserSettings.UserSettings.IconHeight == 16)
                {
                    btnGotoProfile[i].Padding = new Padding(1, 0, 1, 0);
                }
                dtpExpirationDate[i].Tag = i;
                btnSetExpirationDate[i].Tag = i;
            }

            // User and SwUser both read ExpirationDate settings; Battery reads
            // BatteryExpirationDate. A UserType outside these three cases leaves
            // ExpirationDateData and the four format strings null.
            switch (UserType)
            {
                case UserTypes.User:
                    ExpirationDateData = MekmDatabaseSettings.DatabaseSettins.ExpirationDate;
                    AlarmsOverX = Translate("AlarmsOverXUsers", "Alarm-Einstellungen über {0} Benutzer");
                    AlarmOf = Translate("AlarmOfUser", "Alarm-Einstellungen von Benutzer {0}");
                    SecurityCheckAlarmProfile = Translate("SecurityCheckAlarmProfile", "Soll das Alarmprofil '{0}'\nfür {1} Benutzer verändert werden?");
                    SecurityCheckAlarmDate = Translate("SecurityCheckAlarmDate", "Soll das Alarmdatum '{0}'\nfür {1} Benutzer verändert werden?");
                    break;
                case UserTypes.Battery:
                    ExpirationDateData = MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate;
                    AlarmsOverX = Translate("AlarmsOverXBatteries", "Alarm-Einstellungen über {0} Batterien");
                    AlarmOf = Translate("AlarmOfBattery", "Alarm-Einstellungen von Batterie {0}");
                    SecurityCheckAlarmProfile = Translate("BatSecurityCheckAlarmProfile", "Soll das Alarmprofil '{0}'\nfür {1} Batterien verändert werden?");
                    SecurityCheckAlarmDate = Translate("BatSecurityCheckAlarmDate", "Soll das Alarmdatum '{0}'\nfür {1} Batterien verändert werden?");
                    break;
                case UserTypes.SwUser:
                    ExpirationDateData = MekmDatabaseSettings.DatabaseSettins.ExpirationDate;
                    AlarmsOverX = Translate("AlarmsOverXSwUsers", "Alarm-Einstellungen über {0} Softwarebediener");
                    AlarmOf = Translate("AlarmOfSwUser", "Alarm-Einstellungen von Softwarebediener {0}");
                    SecurityCheckAlarmProfile = Translate("SwSecurityCheckAlarmProfile", "Soll das Alarmprofil '{0}'\nfür {1} Softwarebediener verändert werden?");
                    SecurityCheckAlarmDate = Translate("SwSecurityCheckAlarmDate", "Soll das Alarmdatum '{0}'\nfür {1} Softwarebediener verändert werden?");
                    break;
            }

            LastChange = Globals.NullDate;

            // Light mode hides the header row, the profile combos and the goto buttons. It shows a
            // row only when the trimmed alarm name is non-empty, and shows the name without the
            // Space padding or an icon.
            if (GlobalVersion.LightMode)
            {
                lblAlarmNameName.Visible = false;
                lblAlarmProfile.Visible = false;
                lblDate.Visible = false;
                lblSetTo.Visible = false;

                for (int i = 0; i < 5; i++)
                {
                    tcmbAlarmProfile[i].Visible = false;
                    btnGotoProfile[i].Visible = false;
                    lblAlarmName[i].Text = ExpirationDateData.AlarmName[i].Trim();
                    lblAlarmName[i].Visible = lblAlarmName[i].Text != "";
                    lblUseExpiration[i].Visible = lblAlarmName[i].Text != "";
                    dtpPanel[i].Visible = lblAlarmName[i].Text != "";
                    dtpExpirationDate[i].Visible = lblAlarmName[i].Text != "";
                    btnSetExpirationDate[i].Visible = lblAlarmName[i].Text != "";
                }

                tableAlarms.ColumnStyles[1].SizeType = SizeType.AutoSize;
            }
            else
            {
                // In full mode the same non-empty-name rule decides visibility for all seven
                // per-row controls. Only visible rows get a default date and an icon, which is
                // looked up in the shared icon list by the slot's IconID as a string. Every combo
                // receives the image list, hidden ones too.
                lblAlarmNameName.Visible = true;
                lblAlarmProfile.Visible = true;
                lblDate.Visible = true;
                lblSetTo.Visible = true;

                for (int i = 0; i < 5; i++)
                {
                    var name = ExpirationDateData.AlarmName[i].Trim();
                    lblAlarmName[i].Text = Space + name;

                    bool visible = name != "";
                    btnSetExpirationDate[i].Visible = visible;
                    dtpExpirationDate[i].Visible = visible;
                    dtpPanel[i].Visible = visible;
                    lblUseExpiration[i].Visible = visible;
                    btnGotoProfile[i].Visible = visible;
                    tcmbAlarmProfile[i].Visible = visible;
                    lblAlarmName[i].Visible = visible;

                    if (visible)
                    {
                        // This uses the same source as newExDate in RefreshData, so the picker's
                        // default and the set button's target start out equal.
                        dtpExpirationDate[i].DefaultDate = ExpirationDateData.GetNewDefaultExpirationDate(i);
                        lblAlarmName[i].Image = Database.Icons.iListIcons.Images[ExpirationDateData.IconID[i].ToString()];
                    }
                    tcmbAlarmProfile[i].ImageList = Database.Icons.iListIcons;
                }
            }
            // Layout resumes here, after every visibility and text change above, so the table is
            // arranged once in its final shape.
            tableAlarms.ResumeLayout(false);
            tableAlarms.PerformLayout();
            dtpPanel1.ResumeLayout(false);
            dtpPanel1.PerformLayout();
            dtpPanel2.ResumeLayout(false);
            dtpPanel2.PerformLayout();
            dtpPanel3.ResumeLayout(false);
            dtpPanel3.PerformLayout();
            dtpPanel4.ResumeLayout(false);
            dtpPanel4.PerformLayout();
            dtpPanel5.ResumeLayout(false);
            dtpPanel5.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
            base.Init(Database, softwareUser);
        }


        /// <summary>
        /// Calls Translate for every key and default text the control uses at run time, without
        /// keeping the results. This covers all three UserType variants, both missing-profile
        /// tooltips and the date error message.
        /// </summary>
        protected override void PreTranslate()
        {
            Translate("AlarmsOverXUsers", "Alarm-Einstellungen über {0} Benutzer");
            Translate("AlarmOfUser", "Alarm-Einstellungen von Benutzer {0}");
            Translate("SecurityCheckAlarmProfile", "Soll das Alarmprofil '{0}'\nfür {1} Benutzer verändert werden?");
            Translate("SecurityCheckAlarmDate", "Soll das Alarmdatum '{0}'\nfür {1} Benutzer verändert werden?");
            Translate("ErrorSetExDate", "Fehler beim Setzen des Ablaufdatums!");
            Translate("BatNeedProfileToolTip", "Ohne ein Alarmprofil ist diese Batterie ungültig!");
            Translate("AlarmsOverXBatteries", "Alarm-Einstellungen über {0} Batterien");
            Translate("AlarmOfBattery", "Alarm-Einstellungen von Batterie {0}");
            Translate("BatSecurityCheckAlarmProfile", "Soll das Alarmprofil '{0}'\nfür {1} Batterien verändert werden?");
            Translate("BatSecurityCheckAlarmDate", "Soll das Alarmdatum '{0}'\nfür {1} Batterien verändert werden?");
            Translate("NeedProfileToolTip", "Ohne ein Alarmprofil darf dieser Benutzer nicht fahren!!");
            Translate("AlarmsOverXSwUsers", "Alarm-Einstellungen über {0} Softwarebediener");
            Translate("AlarmOfSwUser", "Alarm-Einstellungen von Softwarebediener {0}");
            Translate("SwSecurityCheckAlarmProfile", "Soll das Alarmprofil '{0}'\nfür {1} Softwarebediener verändert werden?");
            Translate("SwSecurityCheckAlarmDate", "Soll das Alarmdatum '{0}'\nfür {1} Softwarebediener verändert werden?");
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// On first read the header label's width is cached in nameColumnWidth. A value of 0 means
        /// "not cached yet", so a label width of 0 is read again on the next call. Later layout
        /// changes do not update the cache.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int NameColumnWidth
        {
            get
            {
                if (nameColumnWidth == 0)
                {
                    nameColumnWidth = lblAlarmNameName.Width;
                }
                return nameColumnWidth;
            }
        }

        /// <summary>
        /// Reading returns the label's MinimumSize width, not the cached width. Both accessors fill
        /// the cache first, so the cached width is the one taken before this setter changes the
        /// minimum. A height of 0 leaves the label's height unconstrained.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int NameColumnMinWidth
        {
            get
            {
                if (nameColumnWidth == 0)
                {
                    nameColumnWidth = lblAlarmNameName.Width;
                }
                return lblAlarmNameName.MinimumSize.Width;
            }
            set
            {
                if (nameColumnWidth == 0)
                {
                    nameColumnWidth = lblAlarmNameName.Width;
                }
                lblAlarmNameName.MinimumSize = new Size(value, 0);
            }
        }



        #endregion

        /// <summary>
        /// newExDate holds, per slot, the date the set button would apply. RefreshData computes it,
        /// capped at the picker's MaxDate. EnableExpiration compares it with the picker value.
        /// </summary>
        DateTime[] newExDate = new DateTime[5];
        private string Space = "";
        /// <summary>
        /// blinkBits marks slots whose panel tmrBlink_Tick flashes. Only FormatExpirationDate sets
        /// an entry to true, and only for overdue slots.
        /// </summary>
        bool[] blinkBits = new bool[5];
        PictureBox[] picSwRight = new PictureBox[5];
        Label[] lblAlarmName = new Label[5];
        ctrlTreeCombo[] tcmbAlarmProfile = new ctrlTreeCombo[5];
        Button[] btnGotoProfile = new Button[5];
        Label[] lblUseExpiration = new Label[5];
        Panel[] dtpPanel = new Panel[5];
        ctrlDateTimePickerAutoSizeEndEdit[] dtpExpirationDate = new ctrlDateTimePickerAutoSizeEndEdit[5];
        Button[] btnSetExpirationDate = new Button[5];
        private DateTime LastChange = Globals.NullDate;

        /// <summary>
        /// Batteries list the profiles whose AlarmSort is BatExpiration; all other types list those
        /// with Expiration, via a DataTable.Select filter. The five combos get the same group rows
        /// and profile rows. The third argument is true exactly when that slot has no default
        /// profile. The last two arguments pass the view and edit right names, together with
        /// actualSoftwareUser, which must be set before this call.
        /// </summary>
        private void LoadIcmbAlarmProfiles()
        {
            var tlAlarmGroups = Database.dsMekm3.UI_AlarmProfileGroups;
            DataRow[] AlarmProfileGroups;
            string newItemAlarmTextw;

            if (UserType == UserTypes.Battery)
            {
                AlarmProfileGroups = Database.dsMekm3.UI_AlarmProfiles.Select(string.Format("AlarmSort = {0}", (int)AlarmProfileSort.BatExpiration));
                newItemAlarmTextw = string.Format(CommonTranslations.NewAlarmProfile, TranslateEnum(AlarmProfileSort.BatExpiration));
            }
            else
            {
                AlarmProfileGroups = Database.dsMekm3.UI_AlarmProfiles.Select(string.Format("AlarmSort = {0}", (int)AlarmProfileSort.Expiration));
                newItemAlarmTextw = string.Format(CommonTranslations.NewAlarmProfile, TranslateEnum(AlarmProfileSort.Expiration));
            }


            for (int i = 0; i < 5; i++)
            {
                tcmbAlarmProfile[i].LoadData(tlAlarmGroups.Rows, AlarmProfileGroups,
                                                   ExpirationDateData.DefaultAlarmProfile[i] == Guid.Empty,
                                                   "<< " + CommonTranslations.NoAlarmProfile + " >>",
                                                   true,
                                                   newItemAlarmTextw,
                                                   actualSoftwareUser,
                                                   SoftwareUser.ScopeRightNames.AlarmProfilesView,
                                                   SoftwareUser.ScopeRightNames.AlarmProfilesEdit);
            }
        }

        /// <summary>
        /// Returns without doing anything while an update is in progress or the control is not
        /// activated. The combos are reloaded before the data refresh, so SelectedID is applied
        /// against the current profile list. Rights come last because they use the SelectedID
        /// values and the newExDate array that the refresh has just produced.
        /// </summary>
        public override void RefreshData(SoftwareUser softwareUser, bool ForceReload)
        {
            if (Updating) return;
            if (!Activated) return;
            actualSoftwareUser = softwareUser;
            LoadIcmbAlarmProfiles();
            RefreshData();
            SetSoftwareRights(softwareUser);
        }

        private bool Updating;
        private System.Drawing.Font FontRegular, FontBoldItalic;
        private Image AlarmImage;
        private MekmDatabaseSettings.ExpirationDateData ExpirationDateData;
        private string AlarmsOverX;
        private string AlarmOf;
        private string SecurityCheckAlarmProfile;
        private string SecurityCheckAlarmDate;

        /// <summary>
        /// Updating stays true for the whole refresh, so EditEnd events raised by the programmatic
        /// SetValueBetweenMinMax calls are ignored. The finally block clears the flag and resumes
        /// layout even if a step throws.
        /// </summary>
        private void RefreshData()
        {
            SuspendAllLayout();
            Updating = true;
            try
            {
                // With nothing selected, every slot is cleared (empty profile, no indicator, no
                // tooltip), its date is formatted, and the whole table is disabled.
                if (SelectedUserRows.Count == 0)
                {
                    for (int i = 0; i < 5; i++)
                    {
                        dtpPanel[i].BackColor = Color.Empty;
                        dtpExpirationDate[i].Enabled = false;
                        tcmbAlarmProfile[i].SelectedID = Guid.Empty;
                        lblUseExpiration[i].Text = " ";
                        lblUseExpiration[i].Image = null;
                        toolTip1.SetToolTip(lblUseExpiration[i], "");
                        FormatExpirationDate(i);
                    }
                    tableAlarms.Enabled = false;
                }
                else
                {
                    tableAlarms.Enabled = true;
                    for (int i = 0; i < 5; i++)
                    {
                        var expirationRow = SelectedUserRows.ExpirationParam2[i];

                        // The indicator is chosen in this order. First: no profile, a named slot,
                        // and a slot that does not allow driving without a profile give the alarm
                        // image and a per-type tooltip, with none for SwUser. Second:
                        // UseExpiration and ForUsers both Checked give an enabled "!" (blank for
                        // SwUser). Third: either one Unchecked gives a disabled blank. Otherwise a
                        // disabled "!" is shown. For example, UseExpiration Indeterminate with
                        // ForUsers Checked matches neither the second nor the third case, so it
                        // takes the last.
                        if (SelectedUserRows.AlarmProfileExpiration[i] == Guid.Empty && (ExpirationDateData.AlarmName[i] != "") && !ExpirationDateData.NoProfileMayDrive[i])
                        {
                            lblUseExpiration[i].Image = AlarmImage;
                            lblUseExpiration[i].Text = " ";
                            lblUseExpiration[i].Enabled = true;

                            switch (UserType)
                            {
                                case UserTypes.SwUser:
                                    break;
                                case UserTypes.User:
                                    toolTip1.SetToolTip(lblUseExpiration[i], Translate("NeedProfileToolTip", "Ohne ein Alarmprofil darf dieser Benutzer nicht fahren!!"));
                                    break;
                                case UserTypes.Battery:
                                    toolTip1.SetToolTip(lblUseExpiration[i], Translate("BatNeedProfileToolTip", "Ohne ein Alarmprofil ist diese Batterie ungültig!"));
                                    break;
                            }
                        }
                        else if (expirationRow.UseExpiration == CheckState.Checked && expirationRow.ForUsers == CheckState.Checked)
                        {
                            lblUseExpiration[i].Image = null;
                            if (UserType == UserTypes.SwUser)
                            {
                                lblUseExpiration[i].Text = " ";
                            }
                            else
                            {
                                lblUseExpiration[i].Text = "!";
                            }
                            lblUseExpiration[i].Enabled = true;
                            toolTip1.SetToolTip(lblUseExpiration[i], "");
                        }
                        else if (expirationRow.UseExpiration == CheckState.Unchecked || expirationRow.ForUsers == CheckState.Unchecked)
                        {
                            lblUseExpiration[i].Image = null;
                            lblUseExpiration[i].Text = " ";
                            lblUseExpiration[i].Enabled = false;
                            toolTip1.SetToolTip(lblUseExpiration[i], "");
                        }
                        else
                        {
                            lblUseExpiration[i].Image = null;
                            if (UserType == UserTypes.SwUser)
                            {
                                lblUseExpiration[i].Text = " ";
                            }
                            else
                            {
                                lblUseExpiration[i].Text = "!";
                            }
                            lblUseExpiration[i].Enabled = false;
                            toolTip1.SetToolTip(lblUseExpiration[i], "");
                        }

                        // The date and the combo's scopes are set before the profile, so
                        // SetAlarmProfile works on a combo already limited to the selection's
                        // scopes.
                        dtpExpirationDate[i].SetValueBetweenMinMax(SelectedUserRows.ExpirationDate[i]);
                        tcmbAlarmProfile[i].Scopes = SelectedUserRows.Scopes;
                        SetAlarmProfile(i, tcmbAlarmProfile[i], SelectedUserRows.AlarmProfileExpiration[i]);
                    }
                }

                // A multi-row selection is signalled by tinting the whole control Moccasin.
                if (SelectedUserRows.Count > 1)
                {
                    this.BackColor = Color.Moccasin;
                }
                else
                {
                    this.BackColor = Color.Empty;
                }

                // For each slot the target date is recomputed and capped at MaxDate, and the
                // button text is set. Enabling and colouring follow, in that order, because
                // FormatExpirationDate may disable both controls again for an inactive date.
                for (int i = 0; i < 5; i++)
                {
                    newExDate[i] = ExpirationDateData.GetNewDefaultExpirationDate(i);
                    if (newExDate[i] > dtpExpirationDate[i].MaxDate)
                    {
                        newExDate[i] = dtpExpirationDate[i].MaxDate;
                    }
                    if (GlobalVersion.LightMode)
                    {
                        // In light mode the button text is the "set to" header with '.', ':',
                        // spaces and tabs trimmed from both ends, a blank, and then the short
                        // date. The date alone would lack context because the header row is
                        // hidden.
                        btnSetExpirationDate[i].Text = lblSetTo.Text.Trim(new[] { '.', ':', ' ', '\t' }) + " " + newExDate[i].ToShortDateString();
                    }
                    else
                    {
                        btnSetExpirationDate[i].Text = newExDate[i].ToShortDateString();
                    }
                    // EnableExpiration on the next step recomputes this flag with the slot's edit
                    // right added.
                    btnSetExpirationDate[i].Enabled = dtpExpirationDate[i].Visible && tcmbAlarmProfile[i].SelectedID != Guid.Empty && newExDate[i] != dtpExpirationDate[i].Value;

                    EnableExpiration(i);

                    FormatExpirationDate(i);
                }
            }
            finally
            {
                ResumeAllLayout();
                Updating = false;
            }
        }

        /// <summary>
        /// When the selection has no profile and the slot's default profile still exists, the
        /// default is written into SelectedUserRows, the data is marked changed, and
        /// CriticalDataChanged is raised. The method then returns without touching tcmb.
        /// </summary>
        private void SetAlarmProfile(int i, ctrlTreeCombo tcmb, Guid profile)
        {
            try
            {
                if (profile == Guid.Empty && (ExpirationDateData.AlarmName[i] != "") && (ExpirationDateData.DefaultAlarmProfile[i] != Guid.Empty)
                             && Database.dsMekm3.UI_AlarmProfiles.FindByAlarmProfileID(ExpirationDateData.DefaultAlarmProfile[i]) != null)
                {
                    SelectedUserRows.AlarmProfileExpiration[i] = ExpirationDateData.DefaultAlarmProfile[i];
                    SetChanged(true);
                    OnCriticalDataChanged();
                    return;
                }
                // If assigning the ID to the combo throws, the database is updated. Then, when a
                // real profile (not empty, not the different-settings marker) is no longer in the
                // profile table, every user row of this UserType that uses it in slot i is
                // switched to the slot's default, or to Guid.Empty if the default is gone too. The
                // combo is then cleared.
                try
                {
                    tcmb.SelectedID = profile;
                }
                catch
                {
                    Database.Update();
                    if (profile != Guid.Empty && profile != MekmGuids.GuidDifferentSettings)
                    {
                        if (Database.dsMekm3.UI_AlarmProfiles.FindByAlarmProfileID(profile) == null)
                        {
                            foreach (var row in Database.dsMekm3.Users)
                            {
                                if (row.UserType == (byte)UserType && row.GetAlarmProfileExpiration(i) == profile)
                                {
                                    var newProfile = ExpirationDateData.DefaultAlarmProfile[i];
                                    if (Database.dsMekm3.UI_AlarmProfiles.FindByAlarmProfileID(newProfile) == null)
                                    {
                                        row.SetAlarmProfileExpiration(i, Guid.Empty);
                                    }
                                    else
                                    {
                                        row.SetAlarmProfileExpiration(i, ExpirationDateData.DefaultAlarmProfile[i]);
                                    }
                                }
                            }
                            SetChanged(true);
                            OnCriticalDataChanged();
                        }
                    }
                    tcmb.SelectedID = Guid.Empty;
                }
            }
            catch (Exception)
            {
                // Any other failure, including one inside the repair above, leaves the combo with
                // no profile selected.
                tcmb.SelectedID = Guid.Empty;
            }
        }

        /// <summary>
        /// The picker needs the slot's edit right, a visible row and a selected profile. The button
        /// also needs newExDate to differ from the current value, so it never re-applies a date the
        /// picker already shows.
        /// </summary>
        private void EnableExpiration(int i)
        {
            dtpExpirationDate[i].Enabled = mayEditAlarm[i] && dtpExpirationDate[i].Visible && tcmbAlarmProfile[i].SelectedID != Guid.Empty;
            btnSetExpirationDate[i].Enabled = mayEditAlarm[i] && dtpExpirationDate[i].Visible && tcmbAlarmProfile[i].SelectedID != Guid.Empty && newExDate[i] != dtpExpirationDate[i].Value;
        }

        /// <summary>
        /// Unnamed slots are skipped entirely. InactiveDate greys the panel and disables both
        /// controls. The DifferentDate marker gives a dark panel. Otherwise the panel colour
        /// follows the selected profile.
        /// </summary>
        private void FormatExpirationDate(int i)
        {
            if (ExpirationDateData.AlarmName[i] != "")
            {
                if (dtpExpirationDate[i].Value == Globals.InactiveDate)
                {
                    blinkBits[i] = false;
                    dtpPanel[i].BackColor = SystemColors.Control;
                    dtpExpirationDate[i].Enabled = false;
                    btnSetExpirationDate[i].Enabled = false;
                }
                else
                {
                    dtpExpirationDate[i].Enabled = mayEditAlarm[i] && dtpExpirationDate[i].Visible && tcmbAlarmProfile[i].SelectedID != Guid.Empty;
                    btnSetExpirationDate[i].Enabled = mayEditAlarm[i] && dtpExpirationDate[i].Visible && tcmbAlarmProfile[i].SelectedID != Guid.Empty && newExDate[i] != dtpExpirationDate[i].Value;
                    if (dtpExpirationDate[i].Value == Globals.DifferentDate)
                    {
                        blinkBits[i] = false;
                        dtpPanel[i].BackColor = SystemColors.ControlDark;
                    }
                    else
                    {
                        if (tcmbAlarmProfile[i].SelectedID != Guid.Empty)
                        {
                            var now = DateTime.Now;
                            var profile = tcmbAlarmProfile[i].SelectedID;
                            // The different-settings marker has no profile row to read thresholds
                            // from, so only "past due" and the different-settings colour are told
                            // apart.
                            if (profile == MekmGuids.GuidDifferentSettings)
                            {
                                blinkBits[i] = false;
                                if (dtpExpirationDate[i].Value < now)
                                {
                                    dtpPanel[i].BackColor = MekmColors.AlarmDue;
                                }
                                else
                                {
                                    dtpPanel[i].BackColor = MekmColors.AlarmDifferentSettings;
                                }
                            }
                            else
                            {
                                var profileRow = Database.dsMekm3.UI_AlarmProfiles.FindByAlarmProfileID(profile);
                                if (profileRow != null)
                                {
                                    // With a real profile the tests run in this order. Date +
                                    // OverdueParam1 days before now means overdue (blinking). Date
                                    // before now means due. Date before now + WarningParam1 days
                                    // means warning. Anything else is OK green. Take OverdueParam1
                                    // = 7, WarningParam1 = 14 and a date on day 10. Now = day 20
                                    // gives 17 < 20, so overdue. Now = day 12 gives due. Now = day
                                    // 1 gives 10 < 15, so warning. Now = day −10 gives green.
                                    var newDate = dtpExpirationDate[i].Value.AddDays(profileRow.OverdueParam1);
                                    if (newDate < now)
                                    {
                                        // The current blink phase is used so a newly overdue panel
                                        // matches the others until the next tmrBlink tick.
                                        dtpPanel[i].BackColor = blink ? MekmColors.AlarmOverdueBlink : MekmColors.AlarmOverdue;
                                        blinkBits[i] = true;
                                    }
                                    else
                                        if (dtpExpirationDate[i].Value < now)
                                        {
                                            blinkBits[i] = false;
                                            dtpPanel[i].BackColor = MekmColors.AlarmDue;
                                        }
                                        else
                                            if (dtpExpirationDate[i].Value < now.AddDays(profileRow.WarningParam1))
                                            {
                                                blinkBits[i] = false;
                                                dtpPanel[i].BackColor = MekmColors.AlarmWarning;
                                            }
                                            else
                                            {
                                                blinkBits[i] = false;
                                                dtpPanel[i].BackColor = MekmColors.AlarmOkGreen;
                                            }
                                }
                                else
                                {
                                    blinkBits[i] = false;
                                    dtpPanel[i].BackColor = Color.Empty;
                                }
                            }
                        }
                        else
                        {
                            blinkBits[i] = false;
                            dtpPanel[i].BackColor = Color.Empty;
                        }

                    }
                }
            }
        }


        /// <summary>
        /// With no selection or a single row, this passes without asking. For several rows an
        /// OK/Cancel dialog is shown, and only OK lets the change proceed.
        /// </summary>
        private bool SecurityCheck(string text)
        {
            if (SelectedUserRows == null || SelectedUserRows.Count <= 1) { return true; }

            var result = MessageBox.Show(this, text, "Mobile Easykey Manager", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
            return result == DialogResult.OK;
        }


        /// <summary>
        /// This is a one-shot timer: the 1 ms interval and the Stop call run the private refresh
        /// once, after the EditEnd handler has returned. This path neither reloads the combos nor
        /// recomputes rights.
        /// </summary>
        private void tmrRefresh_Tick(object sender, EventArgs e)
        {
            tmrRefresh.Stop();
            RefreshData();
        }

        /// <summary>
        /// The alarm name is trimmed to drop the Space padding before it goes into the confirmation
        /// text. Updating is set so the EditEnd raised by the programmatic value change is ignored.
        /// SetExpirationDate runs after the finally block, so it still runs if setting the picker
        /// threw and the error box was shown.
        /// </summary>
        private void btnSetExpirationDate_Click(object sender, EventArgs e)
        {
            var i = (int)((Control)sender).Tag;
            if (SecurityCheck(string.Format(SecurityCheckAlarmDate, lblAlarmName[i].Text.Trim(), SelectedUserRows.Count)))
            {
                Updating = true;
                try
                {
                    dtpExpirationDate[i].SetValueBetweenMinMax(newExDate[i]);
                    FormatExpirationDate(i);
                }
                catch (Exception ex)
                {
                    frmErrorBox.ShowDialog(this, ErrorNums.EditShiftModel, "Mobile Easykey Manager", Translate("ErrorSetExDate", "Fehler beim Setzen des Ablaufdatums!") + "\n\n" + ex.Message, ex);
                }
                finally
                {
                    Updating = false;
                }
                SetExpirationDate(i);
            }
        }

        private void dtpExpirationDate_EnabledChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only edits made by the user get here, because Updating is false. If the change is
        /// confirmed, it is stored and a refresh is scheduled. If it is cancelled, the picker goes
        /// back to the selection's stored date and its enabled state and colours are recomputed.
        /// </summary>
        private void dtpExpirationDate_EditEnd(object sender, CancelEventArgs e)
        {
            if (!Updating)
            {
                var i = (int)((ctrlDateTimePickerAutoSizeEndEdit)sender).Tag;
                if (SecurityCheck(string.Format(SecurityCheckAlarmDate, lblAlarmName[i].Text.Trim(), SelectedUserRows.Count)))
                {
                    SetExpirationDate(i);
                    tmrRefresh.Start();
                }
                else
                {
                    dtpExpirationDate[i].SetValueBetweenMinMax(SelectedUserRows.ExpirationDate[i]);
                    EnableExpiration(i);
                    FormatExpirationDate(i);
                }
            }
        }


        /// <summary>
        /// Opens the alarm-profile tree on the combo's profile. If the combo shows the
        /// different-settings marker, it uses the selection's Scope instead, unless that is also
        /// the marker, in which case it navigates with Guid.Empty.
        /// </summary>
        private void btnAlarmProfile_Click(object sender, EventArgs e)
        {
            var i = (int)((Button)sender).Tag;

            if (tcmbAlarmProfile[i].SelectedID != MekmGuids.GuidDifferentSettings)
            {
                Main.Goto(ctrlMain.MainTrees.AlarmProfiles, tcmbAlarmProfile[i].SelectedID, ctrlMain.SubTabs.Properties);
            }
            else if ((SelectedUserRows != null) && (SelectedUserRows.Scope != MekmGuids.GuidDifferentSettings))
            {
                Main.Goto(ctrlMain.MainTrees.AlarmProfiles, SelectedUserRows.Scope, ctrlMain.SubTabs.Properties);
            }
            else
            {
                Main.Goto(ctrlMain.MainTrees.AlarmProfiles, Guid.Empty, ctrlMain.SubTabs.Properties);
            }
        }

        /// <summary>
        /// Header-row cells get the gradient stretched over twice the cell width, so it reaches
        /// into the next column. Every cell gets a separator line along its top edge.
        /// </summary>
        private void tableAlarms_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            if (e.Row == 0)
            {
                e.Graphics.DrawImage(Resources.TableHeaderGradient, new Rectangle(e.CellBounds.X, e.CellBounds.Y, e.CellBounds.Width * 2, e.CellBounds.Height));
            }
            e.Graphics.DrawLine(SystemPens.ControlDark, e.CellBounds.Location, new Point(e.CellBounds.Right, e.CellBounds.Top));
        }


        /// <summary>
        /// blink is the current flash phase, shared by tmrBlink_Tick and FormatExpirationDate.
        /// </summary>
        bool blink = false;
        private SoftwareUser actualSoftwareUser;

        /// <summary>
        /// tmrBlink is enabled in the designer with a 500 ms interval. Each tick flips the phase
        /// and recolours only the panels flagged in blinkBits.
        /// </summary>
        private void tmrBlink_Tick(object sender, EventArgs e)
        {
            blink = !blink;
            for (int i = 0; i < 5; i++)
            {
                if (blinkBits[i])
                {
                    dtpPanel[i].BackColor = blink ? MekmColors.AlarmOverdueBlink : MekmColors.AlarmOverdue;
                }
            }
        }

        private int nameColumnWidth;
        /// <summary>
        /// Every slot starts out editable; SetSoftwareRights narrows these flags per slot.
        /// </summary>
        private bool[] mayEditAlarm = new[] { true, true, true, true, true };

        /// <summary>
        /// A null software user or an admin is granted every right. Otherwise a right must cover
        /// all of the selection's scopes.
        /// </summary>
        private void SetSoftwareRights(SoftwareUser softwareUser)
        {
            if (!Activated) return;
            // LoadIcmbAlarmProfiles reads this field; the public RefreshData stores it before
            // loading the combos.
            actualSoftwareUser = softwareUser;
            bool activeProfiles;

            // The view right decides whether the goto buttons can be used.
            bool mayInavtiveProfile = softwareUser == null || softwareUser.IsAdmin ||
                softwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.AlarmProfilesView, SelectedUserRows.Scopes);

            for (int i = 0; i < 5; i++)
            {
                btnGotoProfile[i].Enabled = mayInavtiveProfile;
            }

            // Batteries check the Battery* rights. Users and software operators both check the
            // Users* rights: the general edit right for the combos, and one expiration right per
            // slot.
            if (UserType == UserTypes.Battery)
            {
                activeProfiles = softwareUser == null || softwareUser.IsAdmin ||
                    softwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.BatteryEdit, SelectedUserRows.Scopes);

                mayEditAlarm[0] = softwareUser == null || softwareUser.IsAdmin ||
                    softwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.BatteryEditExpiration1, SelectedUserRows.Scopes);

                mayEditAlarm[1] = softwareUser == null || softwareUser.IsAdmin ||
                    softwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.BatteryEditExpiration2, SelectedUserRows.Scopes);

                mayEditAlarm[2] = softwareUser == null || softwareUser.IsAdmin ||
                    softwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.BatteryEditExpiration3, SelectedUserRows.Scopes);

                mayEditAlarm[3] = softwareUser == null || softwareUser.IsAdmin ||
                    softwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.BatteryEditExpiration4, SelectedUserRows.Scopes);

                mayEditAlarm[4] = softwareUser == null || softwareUser.IsAdmin ||
                    softwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.BatteryEditExpiration5, SelectedUserRows.Scopes);
            }
            else
            {
                activeProfiles = softwareUser == null || softwareUser.IsAdmin ||
                    softwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.UsersEdit, SelectedUserRows.Scopes);

                mayEditAlarm[0] = softwareUser == null || softwareUser.IsAdmin ||
                    softwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.UsersEditExpiration1, SelectedUserRows.Scopes);

                mayEditAlarm[1] = softwareUser == null || softwareUser.IsAdmin ||
                    softwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.UsersEditExpiration2, SelectedUserRows.Scopes);

                mayEditAlarm[2] = softwareUser == null || softwareUser.IsAdmin ||
                    softwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.UsersEditExpiration3, SelectedUserRows.Scopes);

                mayEditAlarm[3] = softwareUser == null || softwareUser.IsAdmin ||
                    softwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.UsersEditExpiration4, SelectedUserRows.Scopes);

                mayEditAlarm[4] = softwareUser == null || softwareUser.IsAdmin ||
                    softwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.UsersEditExpiration5, SelectedUserRows.Scopes);
            }

            // FormatExpirationDate runs after the enable flags are set, so an inactive date can
            // still switch both controls off.
            for (int i = 0; i < 5; i++)
            {
                dtpExpirationDate[i].Enabled = mayEditAlarm[i] && dtpExpirationDate[i].Visible && tcmbAlarmProfile[i].SelectedID != Guid.Empty;
                btnSetExpirationDate[i].Enabled = mayEditAlarm[i] && dtpExpirationDate[i].Visible && tcmbAlarmProfile[i].SelectedID != Guid.Empty && newExDate[i] != dtpExpirationDate[i].Value;
                FormatExpirationDate(i);
                tcmbAlarmProfile[i].Enabled = activeProfiles;
                // A row's picture shows only when the row itself is visible and the slot's edit
                // right is missing.
                picSwRight[i].Visible = lblAlarmName[i].Visible && !mayEditAlarm[i];
            }
        }
    }
}
