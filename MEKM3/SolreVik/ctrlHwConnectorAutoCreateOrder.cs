/*
 * Edits, for one kind of automatic job, the conditions under which that job is created, plus its
 * pause time or clock deviation and, for log reading, an entry limit, all stored in one
 * DbOrderManagerRow. The control is built with a row and a job type. The first RefreshData call
 * runs FinishInit, which builds the controls, tags each condition checkbox with a bit and picks
 * the listed boxes and layout for the type. RefreshData then loads the row's values into the
 * controls while the Refreshing flag is set, and greys out conditions that AskForOrder rules out.
 * After that, each change handler writes the edited value into the column chosen by
 * autoCreateType, and the Conditions property converts between the checked boxes and the bit mask.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MekmTranslator;
using MEKM3;
using MEKM3.DbIcons;
using IxleRia.SolreLin;

namespace SolreVik
{
    /// <summary>
    /// Edits the automatic-job settings for one job type on one DbOrderManagerRow. Every change is
    /// written straight into the row.
    /// </summary>
    public class ctrlHwConnectorAutoCreateOrder : TransUserControl, DataRefreshable
    {
        /// <summary>
        /// Filled by InitConditions with the boxes that count for the current type, and null until
        /// FinishInit has run. The Conditions property, the select buttons and SetAsterixLabels all
        /// work only over this array.
        /// </summary>
        private CheckBox[] ConditionsCheckBox;
        /// <summary>
        /// Holds the asterisk labels in the same order as ConditionsCheckBox, one per box.
        /// </summary>
        private Label[] ConditionsLabel;
        /// <summary>
        /// Set only inside RefreshData. Handlers that test it skip writing to row while control
        /// values are loaded from it.
        /// </summary>
        private bool Refreshing;
        private frmDriverSettings FrmHardwareSettings;
        /// <summary>
        /// Fixed at construction. The parameterless constructor leaves it at ReadLog, the enum's
        /// zero value.
        /// </summary>
        private AutoCreateTypes autoCreateType;
        /// <summary>
        /// May be null after the parameterless constructor, in which case RefreshData loads
        /// nothing.
        /// </summary>
        private DataSetDriverConfig.DbOrderManagerRow row;
        /// <summary>
        /// Makes FinishInit a one-time step. The InitConditions layout changes depend on running
        /// only once.
        /// </summary>
        private bool InitFinished;
        /// <summary>
        /// Read only by RefreshData, so a change takes effect on the next refresh and not at once.
        /// </summary>
        private bool readonlymode;

        #region -- Types ----

        /// <summary>
        /// Chooses which condition, pause and limit columns of the row this control reads and
        /// writes.
        /// </summary>
        public enum AutoCreateTypes
        {
            /// <summary>
            /// Uses AutoReadLogConditions, AutoReadLogPause, AutoReadLogUseLimitation and
            /// AutoReadLogLimitation, and is the only type that shows the log-limit group.
            /// </summary>
            ReadLog,
            /// <summary>
            /// Uses AutoReadBtrConditions and AutoReadBtrPause, with all six condition boxes.
            /// </summary>
            ReadBtr,
            /// <summary>
            /// Uses only AutoUpdateConditions. Its pause row is removed from the layout.
            /// </summary>
            CreateUpdate,
            /// <summary>
            /// Uses only AutoCrashResetConditions, with the two crash boxes as its only conditions.
            /// </summary>
            CrashReset,
            /// <summary>
            /// Uses AutoTimeSyncConditions and AutoTimeSyncDiff. The picker holds a deviation here,
            /// not a pause.
            /// </summary>
            SetClock,
        }

        private enum Tristate
        {
            /// <summary>
            /// Has the value 0, because it is the first member and has no explicit value.
            /// </summary>
            TriUnknown,
            TriFalse = -1,
            TriTrue = 1,
        }

        #endregion

        #region -- Init ----

        /// <summary>
        /// Builds the controls at once and registers the same translation keys and German defaults
        /// that FinishInit uses later.
        /// </summary>
        public ctrlHwConnectorAutoCreateOrder()
        {
            // Builds the controls here, unlike the four-argument constructor, which leaves this to
            // FinishInit.
            InitializeComponent();
            Translate();

            Translate("AutoCreateReadLogOrder", "Logbuch automatisch auslesen:");
            Translate("AutoCreateReadBtrOrder", "Betriebsstunden automatisch auslesen:");
            Translate("AutoCreateUpdateOrder", "Update automatisch erzeugen und durchführen:");
            Translate("AutoCreateSetClockOrder", "Uhr automatisch stellen:");
            Translate("TimeDiffGreaterThan", "Wenn Uhr-Abweichung größer als");
            Translate("AutoCreateCrashResetOrder", "Crash automatisch löschen:");
            Translate("NotValidForCrash", "(gilt nicht bei Crash)");
        }

        /// <summary>
        /// Does not build any controls; InitializeComponent runs later in FinishInit, so every
        /// control field stays null until RefreshData has been called once.
        /// </summary>
        public ctrlHwConnectorAutoCreateOrder(frmDriverSettings FrmHardwareSettings,
        DataSetDriverConfig.DbOrderManagerRow row, AutoCreateTypes AutoCreateType, bool viewConditions)
        {
            // Only stores the arguments. The layout for AutoCreateType is applied later, by
            // FinishInit.
            this.FrmHardwareSettings = FrmHardwareSettings;
            this.row = row;
            this.autoCreateType = AutoCreateType;
            // Decides whether SetAsterixLabels leaves disallowed conditions visible but disabled,
            // or hides them.
            this.viewConditions = viewConditions;
        }

        /// <summary>
        /// Hides the base FinishInit. InitFinished makes it build and fill the controls exactly
        /// once. ResumeAllLayout runs even if setup throws.
        /// </summary>
        private new void FinishInit()
        {
            if (InitFinished) return;
            InitFinished = true;

            // Must come before any control is touched below, because every control field is still
            // null up to here.
            InitializeComponent();
            Translate(true);

            try
            {
                // Replaces the designer placeholder texts of the six condition boxes with the
                // shared translated wording.
                chkPowerOn.Text = MekmDriversCommonTranslation.DoOrderCondition_PowerOn;
                chkCrashActive.Text = MekmDriversCommonTranslation.DoOrderCondition_ActiveCrash;
                chkCrashPassive.Text = MekmDriversCommonTranslation.DoOrderCondition_PassiveCrash;
                chkLogOffUser.Text = MekmDriversCommonTranslation.DoOrderCondition_RelaisOff;
                chkLogInNotSeat.Text = MekmDriversCommonTranslation.DoOrderCondition_RelaisOnNoSeat;
                chkLogInAndSeat.Text = MekmDriversCommonTranslation.DoOrderCondition_RelaisOnAndSeat;

                // Needs the controls from InitializeComponent, because it sets their Tags and may
                // remove the pause row.
                InitConditions();

                // Sets the heading icon and text for the type. A value outside the five keeps the
                // designer heading.
                switch (autoCreateType)
                {
                    case AutoCreateTypes.ReadLog:
                        picCreateOrder.Image = MekmManagerIcons.OrderReadLog.ToBitmap();
                        lblCreateOrder.Text = Translate("AutoCreateReadLogOrder", "Logbuch automatisch auslesen:");
                        // Appends to the designer text rather than replacing it. It is safe only
                        // because this block runs once.
                        lblPauseTime.Text += "\n" + Translate("NotValidForCrash", "(gilt nicht bei Crash)");
                        break;
                    case AutoCreateTypes.ReadBtr:
                        picCreateOrder.Image = MekmManagerIcons.OrderReadBtr.ToBitmap();
                        lblCreateOrder.Text = Translate("AutoCreateReadBtrOrder", "Betriebsstunden automatisch auslesen:");
                        break;
                    case AutoCreateTypes.SetClock:
                        picCreateOrder.Image = MekmManagerIcons.OrderTimeSync.ToBitmap();
                        lblCreateOrder.Text = Translate("AutoCreateSetClockOrder", "Uhr automatisch stellen:");
                        break;
                    case AutoCreateTypes.CreateUpdate:
                        picCreateOrder.Image = MekmManagerIcons.OrderUpdateQuick.ToBitmap();
                        lblCreateOrder.Text = Translate("AutoCreateUpdateOrder", "Update automatisch erzeugen und durchführen:");
                        break;
                    case AutoCreateTypes.CrashReset:
                        picCreateOrder.Image = MekmManagerIcons.OrderCrashReset.ToBitmap();
                        lblCreateOrder.Text = Translate("AutoCreateCrashResetOrder", "Crash automatisch löschen:");
                        break;
                }

                // Only the images are set here. The designer gives the two buttons no text.
                btnSelectAll.Image = DriverIcons.SelectAll.ToBitmap();
                btnSelectNothing.Image = DriverIcons.SelectNothing.ToBitmap();

                // Sets a minimum scroll width only (the height is 0). The panel scrolls
                // horizontally once it gets narrower than the conditions table plus the margins
                // and padding around it.
                panelAutoScroll.AutoScrollMinSize = new System.Drawing.Size(tableConditions.Width + tableConditions.Margin.Horizontal +
                tableOrder.Margin.Horizontal + groupOrder.Margin.Horizontal + groupOrder.Padding.Horizontal, 0);
            }
            finally
            {
                ResumeAllLayout();
            }
        }

        /// <summary>
        /// Read-only, because the type decides which columns and layout the control uses and cannot
        /// change after FinishInit.
        /// </summary>
        public AutoCreateTypes AutoCreateType
        {
            get
            {
                return autoCreateType;
            }
        }

        /// <summary>
        /// Each Tag is a boxed long, and the cast back to DoOrderConditions is an unboxing. It
        /// works only while that enum's underlying type is long; any other type throws
        /// InvalidCastException. Bits 2 and 64 have no checkbox here.
        /// </summary>
        private void InitConditions()
        {
            // Each box gets a single bit. Conditions ORs these together, and SetAsterixLabels
            // tests them against the allowed mask.
            chkPowerOn.Tag = 1L;
            chkLogOffUser.Tag = 4L;
            chkLogInAndSeat.Tag = 8L;
            chkCrashActive.Tag = 16L;
            chkCrashPassive.Tag = 32L;
            chkLogInNotSeat.Tag = 128L;

            // ConditionsLabel and ConditionsCheckBox must stay index-aligned, because
            // SetAsterixLabels pairs element i of one with element i of the other. ReadBtr and
            // CreateUpdate fall to the default and list all six conditions.
            switch (autoCreateType)
            {
                case AutoCreateTypes.CrashReset:
                    ConditionsLabel = new Label[] { lblCrashActive, lblCrashPassive };
                    ConditionsCheckBox = new CheckBox[] { chkCrashActive, chkCrashPassive };
                    break;

                case AutoCreateTypes.SetClock:
                    ConditionsLabel = new Label[] { lblPowerOn, lblLogOffUser, lblLogInAndSeat, lblLogInNotSeat };
                    ConditionsCheckBox = new CheckBox[] { chkPowerOn, chkLogOffUser, chkLogInAndSeat, chkLogInNotSeat };
                    break;

                case AutoCreateTypes.ReadLog:
                default:
                    ConditionsLabel = new Label[] { lblPowerOn, lblLogOffUser, lblLogInAndSeat, lblCrashActive, lblCrashPassive, lblLogInNotSeat };
                    ConditionsCheckBox = new CheckBox[] { chkPowerOn, chkLogOffUser, chkLogInAndSeat, chkCrashActive, chkCrashPassive, chkLogInNotSeat };
                    break;
            }

            // For CreateUpdate and CrashReset, the pause row is taken out of tableConditions
            // together with its RowStyle and its count. This must run only once: a second pass
            // would find the panel gone (GetRow gives -1) and RemoveAt would throw. The
            // InitFinished guard ensures the single run.
            switch (autoCreateType)
            {
                // groupReadLogParam is hidden by the designer, so for every other type it stays
                // hidden.
                case AutoCreateTypes.ReadLog:
                    groupReadLogParam.Visible = true;
                    break;
                case AutoCreateTypes.CreateUpdate:
                    {
                        // GetRow returns the row index of the pause panel, which is 2 in the
                        // designer layout. Its RowStyle is removed at that index so the styles
                        // stay aligned with the rows.
                        int row = tableConditions.GetRow(flowLayoutPanelPauseTime);
                        tableConditions.Controls.Remove(flowLayoutPanelPauseTime);
                        tableConditions.RowStyles.RemoveAt(row);
                        tableConditions.RowCount--;
                    }
                    break;

                case AutoCreateTypes.SetClock:
                    // These boxes are not in the SetClock list, so SetAsterixLabels never makes
                    // them visible again.
                    lblCrashActive.Visible = false;
                    lblCrashPassive.Visible = false;
                    chkCrashActive.Visible = false;
                    chkCrashPassive.Visible = false;
                    // For SetClock, the picker holds the allowed clock deviation instead of a
                    // pause. It is stored in AutoTimeSyncDiff.
                    lblPauseTime.Text = Translate("TimeDiffGreaterThan", "Wenn Uhr-Abweichung größer als");
                    break;

                case AutoCreateTypes.CrashReset:
                    // As with SetClock, the hidden boxes are outside ConditionsCheckBox, so they
                    // stay hidden and add no bits.
                    chkPowerOn.Visible = false;
                    chkLogOffUser.Visible = false;
                    chkLogInAndSeat.Visible = false;
                    chkLogInNotSeat.Visible = false;
                    lblPowerOn.Visible = false;
                    lblLogOffUser.Visible = false;
                    lblLogInAndSeat.Visible = false;
                    lblLogInNotSeat.Visible = false;
                    {
                        int row = tableConditions.GetRow(flowLayoutPanelPauseTime);
                        tableConditions.Controls.Remove(flowLayoutPanelPauseTime);
                        tableConditions.RowStyles.RemoveAt(row);
                        tableConditions.RowCount--;
                    }
                    break;
            }
        }

        /// <summary>
        /// Marks conditions the device does not allow. A checkbox stays usable only if all of its
        /// tag bits are in cond. For example, with cond = 1|4 = 5, chkLogInAndSeat (8) gives 5
        /// &amp; 8 = 0, so it is unchecked, disabled and flagged red, and it is hidden unless
        /// viewConditions is set.
        /// </summary>
        private void SetAsterixLabels()
        {
            // When AskForOrder is false, all bits are set, so every listed condition stays
            // allowed.
            DoOrderConditions cond = (DoOrderConditions)0xff;
            // With AskForOrder set, ReadLog and ReadBtr are limited by DoInfoOrderConditions and
            // CreateUpdate by DoUpdateOrderConditions. SetClock and CrashReset stay unrestricted.
            if (row.AskForOrder)
            {
                // Without AskForOrder, the 0xff mask set above is kept, and every listed box stays
                // enabled.
                switch (autoCreateType)
                {
                    case AutoCreateTypes.ReadLog:
                    case AutoCreateTypes.ReadBtr:
                        cond = (DoOrderConditions)row.DoInfoOrderConditions;
                        break;
                    case AutoCreateTypes.CreateUpdate:
                        cond = (DoOrderConditions)row.DoUpdateOrderConditions;
                        break;
                    case AutoCreateTypes.SetClock:
                        cond = (DoOrderConditions)0xff;
                        break;
                    case AutoCreateTypes.CrashReset:
                        cond = (DoOrderConditions)0xff;
                        break;
                    default:
                        cond = 0;
                        break;
                }
            }

            // Becomes true when at least one listed condition is not allowed.
            bool notsetvisible=false;
            for (int i = 0; i < ConditionsCheckBox.Length; i++)
            {
                Label lbl = ConditionsLabel[i];
                CheckBox chk = ConditionsCheckBox[i];
                // Tests whether every bit of the tag is in cond. For example, with cond = 0xff and
                // tag 16, 0xff & 16 = 16 equals the tag, so the box stays usable.
                if ((DoOrderConditions)chk.Tag == (cond & (DoOrderConditions)chk.Tag))
                {
                    lbl.Visible = true;
                    chk.Visible = true;
                    // Painting the asterisk in the background colour hides it but keeps its cell
                    // width, so the checkboxes do not shift.
                    lbl.ForeColor = BackColor;
                    chk.Enabled = true;
                }
                else
                {
                    // Unchecking fires chkConditions_CheckedChanged. Since this method is called
                    // only from RefreshData while Refreshing is set, the row column is not
                    // rewritten here.
                    lbl.ForeColor = System.Drawing.Color.IndianRed;
                    chk.Checked = false;
                    chk.Enabled = false;
                    notsetvisible = true;
                    if (!viewConditions)
                    {
                        lbl.Visible = false;
                        chk.Visible = false;
                    }
                }
            }
            // The explanatory note appears only when at least one condition is disallowed and
            // viewConditions is set.
            lblConditionNotSet.Visible = notsetvisible && viewConditions;
        }

        /// <summary>
        /// Only the listed checkboxes count. Hidden ones outside ConditionsCheckBox never
        /// contribute bits, and an all-unchecked list gives 0.
        /// </summary>
        public DoOrderConditions Conditions
        {
            get
            {
                // For example, with chkPowerOn and chkCrashActive checked, the result is 1 | 16 =
                // 17.
                DoOrderConditions ret = (DoOrderConditions)0;
                foreach (var c in ConditionsCheckBox)
                {
                    if (c.Checked) ret |= (DoOrderConditions)c.Tag;
                }
                return ret;
            }
            set
            {
                // Each listed box is checked exactly when its bit is in value. For example, value
                // 17 checks chkPowerOn and chkCrashActive and unchecks chkLogOffUser, because 17 &
                // 4 = 0. Bits that have no listed box are ignored.
                foreach (var c in ConditionsCheckBox)
                {
                    // Only boxes whose state differs are set. This keeps CheckedChanged from
                    // firing for unchanged boxes.
                    if (c.Checked != ((value & (DoOrderConditions)c.Tag) > 0)) c.Checked = ((value & (DoOrderConditions)c.Tag) > 0);
                }
            }
        }

        public DataSetDriverConfig.DbOrderManagerRow Row
        {
            // Returns the row given to the constructor. It is never replaced.
            get { return row; }
        }

        #endregion

        #region -- Events ----

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            // Each box that changes fires chkConditions_CheckedChanged, so the row column is
            // written once per changed box, not once for the whole click.
            foreach (var c in ConditionsCheckBox)
            {
                // Disabled boxes stand for conditions the device does not allow, so they are
                // skipped.
                if (c.Enabled) c.Checked = true;
            }
        }

        private void btnSelectNothing_Click(object sender, EventArgs e)
        {
            // Unchecks all listed boxes. Disabled ones are already unchecked after
            // SetAsterixLabels.
            foreach (var c in ConditionsCheckBox) c.Checked = false;
        }

        public bool ReadonlyMode
        {
            // Setting this does not change Enabled by itself; RefreshData applies it.
            get { return readonlymode; }
            set { readonlymode = value; }
        }

        /// <summary>
        /// FinishInit must come first because the controls exist only after it. With a null row,
        /// nothing is loaded and Enabled is left as it was.
        /// </summary>
        public void RefreshData(bool mayEdit, bool mayStart, bool mayStop)
        {
            FinishInit();
            // Works on the row field directly, so the control always edits the row it was
            // constructed with.
            if (row != null)
            {
                // While Refreshing is true, chkConditions_CheckedChanged and
                // numLogReadOnly_ValueChanged do not write to row. dtpPauseTime_ValueChanged and
                // optLogReadOnly_CheckedChanged do not check it, so they write back the value just
                // read.
                Refreshing = true;
                try
                {
                    DataSetDriverConfig.DbOrderManagerRow r = row;
                    DoOrderConditions c;
                    DateTime pause, pause2, diff, _default;
                    switch (autoCreateType)
                    {
                        case AutoCreateTypes.ReadLog:
                            // The stored long is cast to the flags type and pushed into the boxes
                            // through the Conditions setter.
                            c = (DoOrderConditions)r.AutoReadLogConditions;
                            Conditions = c;
                            // Each control is compared before it is assigned, so its change
                            // handler fires only on a real change.
                            if (optLogReadOnly.Checked != r.AutoReadLogUseLimitation) optLogReadOnly.Checked = r.AutoReadLogUseLimitation;
                            // NumericUpDown throws ArgumentOutOfRangeException for a value outside
                            // 1–99999. In that case the finally block still clears Refreshing, but
                            // SetAsterixLabels and Enabled are skipped.
                            if ((int)numLogReadOnly.Value != r.AutoReadLogLimitation) numLogReadOnly.Value = r.AutoReadLogLimitation;
                            // For example, c = 0 disables the log-limit group, and any checked
                            // condition enables it.
                            if (groupReadLogParam.Enabled != (c != 0)) groupReadLogParam.Enabled = (c != 0);

                            _default = Globals.NullDate;
                            // The stored pause is in seconds and is shown as a time of day after
                            // Globals.NullDate. For example, 5400 s shows as 01:30:00.
                            pause = _default.AddSeconds(r.AutoReadLogPause);
                            if (dtpPauseTime.Value != pause) dtpPauseTime.Value = pause;
                            break;
                        case AutoCreateTypes.ReadBtr:
                            // ReadBtr loads only its conditions and pause. The log-limit controls
                            // stay hidden.
                            Conditions = (DoOrderConditions)r.AutoReadBtrConditions;

                            _default = Globals.NullDate;
                            pause2 = _default.AddSeconds(r.AutoReadBtrPause);
                            if (dtpPauseTime.Value != pause2) dtpPauseTime.Value = pause2;
                            break;
                        case AutoCreateTypes.SetClock:
                            Conditions = (DoOrderConditions)r.AutoTimeSyncConditions;

                            _default = Globals.NullDate;
                            // Stored seconds map to the picker the same way as the pause. For
                            // example, 300 shows as 00:05:00.
                            diff = _default.AddSeconds(r.AutoTimeSyncDiff);
                            if (dtpPauseTime.Value != diff) dtpPauseTime.Value = diff;
                            break;
                        // CreateUpdate and CrashReset have no pause row, so only the condition
                        // boxes are loaded.
                        case AutoCreateTypes.CreateUpdate:
                            Conditions = (DoOrderConditions)r.AutoUpdateConditions;
                            break;
                        case AutoCreateTypes.CrashReset:
                            Conditions = (DoOrderConditions)r.AutoCrashResetConditions;
                            break;
                    }
                    // Runs after Conditions is loaded, so that boxes for disallowed conditions end
                    // up unchecked.
                    SetAsterixLabels();

                    // Edits stay possible only with edit rights and outside ReadonlyMode.
                    Enabled = mayEdit && !readonlymode;
                }
                finally
                {
                    Refreshing = false;
                }
            }
        }

        /// <summary>
        /// Conditions is read before the Refreshing check so that groupReadLogParam follows the
        /// boxes during a refresh too. That group is visible only for ReadLog.
        /// </summary>
        private void chkConditions_CheckedChanged(object sender, EventArgs e)
        {
            // During a refresh this runs once for each box the Conditions setter or
            // SetAsterixLabels changes, so the mask can be read in a half-loaded state. The final
            // call leaves groupReadLogParam matching the loaded boxes.
            DoOrderConditions conditions = Conditions;
            if (!Refreshing)
            {
                switch (autoCreateType)
                {
                    case AutoCreateTypes.ReadLog:
                        // Each type writes only its own column. The cast keeps the full bit mask,
                        // for example 17 stays 17.
                        row.AutoReadLogConditions = (long)conditions;
                        break;
                    case AutoCreateTypes.ReadBtr:
                        row.AutoReadBtrConditions = (long)conditions;
                        break;
                    case AutoCreateTypes.SetClock:
                        row.AutoTimeSyncConditions = (long)conditions;
                        break;
                    case AutoCreateTypes.CreateUpdate:
                        row.AutoUpdateConditions = (long)conditions;
                        break;
                    case AutoCreateTypes.CrashReset:
                        row.AutoCrashResetConditions = (long)conditions;
                        break;
                }
            }
            // Log-limit settings are editable only while at least one condition is checked.
            groupReadLogParam.Enabled = (conditions != 0);
        }
        /// <summary>
        /// The initializer runs before either constructor body, so the parameterless constructor
        /// leaves this true.
        /// </summary>
        private bool viewConditions = true;


        /// <summary>
        /// Only hours, minutes and seconds are read back, so any whole days are dropped. For
        /// example, 01:30:00 is stored as 1*3600 + 30*60 + 0 = 5400.
        /// </summary>
        private void dtpPauseTime_ValueChanged(object sender, EventArgs e)
        {
            // CreateUpdate and CrashReset have no branch, since their picker is taken out of the
            // layout.
            switch (autoCreateType)
            {
                case AutoCreateTypes.ReadLog:
                    // The picker is limited to 00:00:00–23:59:59, so the stored value lies between
                    // 0 and 86399.
                    row.AutoReadLogPause = dtpPauseTime.Value.Hour * 3600 + dtpPauseTime.Value.Minute * 60 + dtpPauseTime.Value.Second;
                    break;
                case AutoCreateTypes.ReadBtr:
                    row.AutoReadBtrPause = dtpPauseTime.Value.Hour * 3600 + dtpPauseTime.Value.Minute * 60 + dtpPauseTime.Value.Second;
                    break;
                case AutoCreateTypes.SetClock:
                    // For SetClock the same seconds value is the allowed deviation. For example,
                    // 00:02:00 is stored as 120.
                    row.AutoTimeSyncDiff = dtpPauseTime.Value.Hour * 3600 + dtpPauseTime.Value.Minute * 60 + dtpPauseTime.Value.Second;
                    break;
            }
        }

        private void optLogReadOnly_CheckedChanged(object sender, EventArgs e)
        {
            // Checking optLogReadAll unchecks this radio button, which fires this handler with
            // false. That is how the "read all" choice reaches the row, since optLogReadAll has no
            // handler of its own.
            numLogReadOnly.Enabled = optLogReadOnly.Checked;
            lblLogReadOnly.Enabled = optLogReadOnly.Checked;
            // Written even while Refreshing is set. During a refresh it stores the value that was
            // just loaded.
            row.AutoReadLogUseLimitation = optLogReadOnly.Checked;
        }
        private void numLogReadOnly_ValueChanged(object sender, EventArgs e)
        {
            // Outside a refresh, every step of the spin box writes the new limit into the row.
            if (!Refreshing)
            {
                // The designer limits numLogReadOnly to 1–99999, so the int cast cannot overflow.
                row.AutoReadLogLimitation = (int)numLogReadOnly.Value;
            }
        }

        #endregion

        #region Designer


        /// <summary>
        /// All control fields below are assigned only in InitializeComponent.
        /// </summary>
        private GroupBox groupBox1;
        private GroupBox groupOrder;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel1;
        private TableLayoutPanel tableLayoutPanel3;
        private CheckBox chkPowerOn;
        private CheckBox chkLogOffUser;
        private CheckBox chkCrashActive;
        private CheckBox chkCrashPassive;
        private CheckBox chkLogInNotSeat;
        private Panel panelAutoScroll;
        private CheckBox chkLogInAndSeat;
        private Label lblCreateOrder;
        /// <summary>
        /// Hidden by the designer. InitConditions shows it only for ReadLog.
        /// </summary>
        private GroupBox groupReadLogParam;
        private PictureBox picCreateOrder;
        private TableLayoutPanel tableLayoutPanel2;
        private RadioButton optLogReadAll;
        private RadioButton optLogReadOnly;
        private NumericUpDown numLogReadOnly;
        private Label lblLogReadOnly;
        /// <summary>
        /// Holds the pause label and picker in row 2 of tableConditions. It is removed from the
        /// table for CreateUpdate and CrashReset.
        /// </summary>
        private FlowLayoutPanel flowLayoutPanelPauseTime;
        private Label lblPauseTime;
        private ctrlDateTimePickerAutoSize dtpPauseTime;
        private Button btnSelectAll;
        private Button btnSelectNothing;
        /// <summary>
        /// Has three rows: the heading with the select buttons, the condition grid, and the pause
        /// panel.
        /// </summary>
        private TableLayoutPanel tableConditions;
        private TableLayoutPanel tableLayoutPanel6;
        private TableLayoutPanel tableOrder;
        private Label lblLogInNotSeat;
        private Label lblCrashPassive;
        private Label lblCrashActive;
        private Label lblLogInAndSeat;
        private Label lblLogOffUser;
        private Label lblPowerOn;
        /// <summary>
        /// Takes its text from the resource file. SetAsterixLabels shows it only when a condition
        /// is disallowed and viewConditions is set.
        /// </summary>
        private Label lblConditionNotSet;
        private System.ComponentModel.IContainer components;

        #region Windows Form Designer generated code

        /// <summary>
        /// Bereinigen aller verwendeten Ressourcen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so here only base.Dispose releases the
            // child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlHwConnectorAutoCreateOrder));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panelAutoScroll = new System.Windows.Forms.Panel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.groupReadLogParam = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.optLogReadAll = new System.Windows.Forms.RadioButton();
            this.optLogReadOnly = new System.Windows.Forms.RadioButton();
            this.numLogReadOnly = new System.Windows.Forms.NumericUpDown();
            this.lblLogReadOnly = new System.Windows.Forms.Label();
            this.groupOrder = new System.Windows.Forms.GroupBox();
            this.tableOrder = new System.Windows.Forms.TableLayoutPanel();
            this.tableConditions = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanelPauseTime = new System.Windows.Forms.FlowLayoutPanel();
            this.lblPauseTime = new System.Windows.Forms.Label();
            this.dtpPauseTime = new IxleRia.SolreLin.ctrlDateTimePickerAutoSize();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.btnSelectNothing = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.lblCreateOrder = new System.Windows.Forms.Label();
            this.picCreateOrder = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblLogInNotSeat = new System.Windows.Forms.Label();
            this.lblCrashPassive = new System.Windows.Forms.Label();
            this.lblCrashActive = new System.Windows.Forms.Label();
            this.lblLogInAndSeat = new System.Windows.Forms.Label();
            this.chkPowerOn = new System.Windows.Forms.CheckBox();
            this.chkCrashPassive = new System.Windows.Forms.CheckBox();
            this.chkCrashActive = new System.Windows.Forms.CheckBox();
            this.chkLogInAndSeat = new System.Windows.Forms.CheckBox();
            this.lblPowerOn = new System.Windows.Forms.Label();
            this.chkLogInNotSeat = new System.Windows.Forms.CheckBox();
            this.lblLogOffUser = new System.Windows.Forms.Label();
            this.chkLogOffUser = new System.Windows.Forms.CheckBox();
            this.lblConditionNotSet = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1.SuspendLayout();
            this.panelAutoScroll.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.groupReadLogParam.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLogReadOnly)).BeginInit();
            this.groupOrder.SuspendLayout();
            this.tableOrder.SuspendLayout();
            this.tableConditions.SuspendLayout();
            this.flowLayoutPanelPauseTime.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCreateOrder)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panelAutoScroll);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.groupBox1.Size = new System.Drawing.Size(938, 783);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // panelAutoScroll
            // 
            this.panelAutoScroll.AutoScroll = true;
            this.panelAutoScroll.Controls.Add(this.tableLayoutPanel3);
            this.panelAutoScroll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAutoScroll.Location = new System.Drawing.Point(3, 13);
            this.panelAutoScroll.Name = "panelAutoScroll";
            this.panelAutoScroll.Size = new System.Drawing.Size(932, 767);
            this.panelAutoScroll.TabIndex = 5;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.groupReadLogParam, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.groupOrder, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(932, 390);
            this.tableLayoutPanel3.TabIndex = 4;
            // 
            // groupReadLogParam
            // 
            this.groupReadLogParam.AutoSize = true;
            this.groupReadLogParam.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupReadLogParam.Controls.Add(this.tableLayoutPanel2);
            this.groupReadLogParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupReadLogParam.Location = new System.Drawing.Point(3, 309);
            this.groupReadLogParam.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.groupReadLogParam.Name = "groupReadLogParam";
            this.groupReadLogParam.Padding = new System.Windows.Forms.Padding(8);
            this.groupReadLogParam.Size = new System.Drawing.Size(926, 81);
            this.groupReadLogParam.TabIndex = 5;
            this.groupReadLogParam.TabStop = false;
            this.groupReadLogParam.Text = "Logbuch lesen:";
            this.groupReadLogParam.Visible = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.optLogReadAll, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.optLogReadOnly, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.numLogReadOnly, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblLogReadOnly, 2, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(8, 21);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(910, 52);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // optLogReadAll
            // 
            this.optLogReadAll.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optLogReadAll.AutoSize = true;
            this.optLogReadAll.Checked = true;
            this.tableLayoutPanel2.SetColumnSpan(this.optLogReadAll, 3);
            this.optLogReadAll.Location = new System.Drawing.Point(3, 3);
            this.optLogReadAll.Name = "optLogReadAll";
            this.optLogReadAll.Size = new System.Drawing.Size(186, 17);
            this.optLogReadAll.TabIndex = 0;
            this.optLogReadAll.TabStop = true;
            this.optLogReadAll.Text = "Alle neuen Logbucheinträge lesen";
            this.optLogReadAll.UseVisualStyleBackColor = true;
            // 
            // optLogReadOnly
            // 
            this.optLogReadOnly.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optLogReadOnly.AutoSize = true;
            this.optLogReadOnly.Location = new System.Drawing.Point(3, 28);
            this.optLogReadOnly.Margin = new System.Windows.Forms.Padding(3, 5, 3, 7);
            this.optLogReadOnly.Name = "optLogReadOnly";
            this.optLogReadOnly.Size = new System.Drawing.Size(93, 17);
            this.optLogReadOnly.TabIndex = 1;
            this.optLogReadOnly.Text = "Nur die letzten";
            this.optLogReadOnly.UseVisualStyleBackColor = true;
            this.optLogReadOnly.CheckedChanged += new System.EventHandler(this.optLogReadOnly_CheckedChanged);
            // 
            // numLogReadOnly
            // 
            this.numLogReadOnly.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numLogReadOnly.AutoSize = true;
            this.numLogReadOnly.Location = new System.Drawing.Point(99, 27);
            this.numLogReadOnly.Margin = new System.Windows.Forms.Padding(0);
            this.numLogReadOnly.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numLogReadOnly.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numLogReadOnly.Name = "numLogReadOnly";
            this.numLogReadOnly.Size = new System.Drawing.Size(53, 20);
            this.numLogReadOnly.TabIndex = 2;
            this.numLogReadOnly.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numLogReadOnly.ValueChanged += new System.EventHandler(this.numLogReadOnly_ValueChanged);
            // 
            // lblLogReadOnly
            // 
            this.lblLogReadOnly.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLogReadOnly.AutoSize = true;
            this.lblLogReadOnly.Location = new System.Drawing.Point(155, 31);
            this.lblLogReadOnly.Name = "lblLogReadOnly";
            this.lblLogReadOnly.Size = new System.Drawing.Size(115, 13);
            this.lblLogReadOnly.TabIndex = 3;
            this.lblLogReadOnly.Text = "Logbucheinträge lesen";
            // 
            // groupOrder
            // 
            this.groupOrder.AutoSize = true;
            this.groupOrder.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupOrder.Controls.Add(this.tableOrder);
            this.groupOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupOrder.Location = new System.Drawing.Point(3, 3);
            this.groupOrder.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.groupOrder.Name = "groupOrder";
            this.groupOrder.Padding = new System.Windows.Forms.Padding(8);
            this.groupOrder.Size = new System.Drawing.Size(926, 300);
            this.groupOrder.TabIndex = 1;
            this.groupOrder.TabStop = false;
            this.groupOrder.Text = "Auftrag erzeugen::";
            // 
            // tableOrder
            // 
            this.tableOrder.AutoSize = true;
            this.tableOrder.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableOrder.ColumnCount = 1;
            this.tableOrder.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableOrder.Controls.Add(this.tableConditions, 0, 0);
            this.tableOrder.Controls.Add(this.lblConditionNotSet, 0, 1);
            this.tableOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableOrder.Location = new System.Drawing.Point(8, 21);
            this.tableOrder.Name = "tableOrder";
            this.tableOrder.RowCount = 2;
            this.tableOrder.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableOrder.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableOrder.Size = new System.Drawing.Size(910, 271);
            this.tableOrder.TabIndex = 0;
            // 
            // tableConditions
            // 
            this.tableConditions.AutoSize = true;
            this.tableConditions.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableConditions.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableConditions.ColumnCount = 1;
            this.tableConditions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableConditions.Controls.Add(this.flowLayoutPanelPauseTime, 0, 2);
            this.tableConditions.Controls.Add(this.tableLayoutPanel6, 0, 0);
            this.tableConditions.Controls.Add(this.tableLayoutPanel1, 0, 1);
            this.tableConditions.Location = new System.Drawing.Point(3, 3);
            this.tableConditions.Name = "tableConditions";
            this.tableConditions.RowCount = 3;
            this.tableConditions.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableConditions.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableConditions.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableConditions.Size = new System.Drawing.Size(443, 213);
            this.tableConditions.TabIndex = 5;
            // 
            // flowLayoutPanelPauseTime
            // 
            this.flowLayoutPanelPauseTime.AutoSize = true;
            this.flowLayoutPanelPauseTime.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanelPauseTime.Controls.Add(this.lblPauseTime);
            this.flowLayoutPanelPauseTime.Controls.Add(this.dtpPauseTime);
            this.flowLayoutPanelPauseTime.Location = new System.Drawing.Point(4, 183);
            this.flowLayoutPanelPauseTime.Name = "flowLayoutPanelPauseTime";
            this.flowLayoutPanelPauseTime.Size = new System.Drawing.Size(289, 26);
            this.flowLayoutPanelPauseTime.TabIndex = 12;
            this.flowLayoutPanelPauseTime.WrapContents = false;
            // 
            // lblPauseTime
            // 
            this.lblPauseTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPauseTime.AutoSize = true;
            this.lblPauseTime.Location = new System.Drawing.Point(3, 6);
            this.lblPauseTime.Name = "lblPauseTime";
            this.lblPauseTime.Size = new System.Drawing.Size(209, 13);
            this.lblPauseTime.TabIndex = 0;
            this.lblPauseTime.Text = "Mindestwartezeit zwischen zwei Aufträgen:";
            // 
            // dtpPauseTime
            // 
            this.dtpPauseTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dtpPauseTime.AutoSize = true;
            this.dtpPauseTime.CustomFormat = "HH:mm:ss";
            this.dtpPauseTime.DefaultDate = new System.DateTime(2019, 2, 18, 0, 0, 0, 0);
            this.dtpPauseTime.DifferentBackColor = System.Drawing.SystemColors.Window;
            this.dtpPauseTime.DifferentFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dtpPauseTime.DifferentForeColor = System.Drawing.SystemColors.GrayText;
            this.dtpPauseTime.DifferentText = "??.??.????";
            this.dtpPauseTime.DifferentTextAutoShrink = true;
            this.dtpPauseTime.DifferentTextCenter = false;
            this.dtpPauseTime.FixedAutosizeString = "";
            this.dtpPauseTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPauseTime.InactiveBackColor = System.Drawing.Color.WhiteSmoke;
            this.dtpPauseTime.InactiveFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dtpPauseTime.InactiveForeColor = System.Drawing.Color.Gray;
            this.dtpPauseTime.InactiveText = "----";
            this.dtpPauseTime.InactiveTextAutoShrink = true;
            this.dtpPauseTime.InactiveTextCenter = true;
            this.dtpPauseTime.Location = new System.Drawing.Point(218, 3);
            this.dtpPauseTime.MaxDate = new System.DateTime(2000, 1, 1, 23, 59, 59, 0);
            this.dtpPauseTime.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dtpPauseTime.Name = "dtpPauseTime";
            this.dtpPauseTime.RealValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dtpPauseTime.ShowUpDown = true;
            this.dtpPauseTime.Size = new System.Drawing.Size(68, 20);
            this.dtpPauseTime.TabIndex = 1;
            this.dtpPauseTime.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dtpPauseTime.ValueChanged += new System.EventHandler(this.dtpPauseTime_ValueChanged);
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.AutoSize = true;
            this.tableLayoutPanel6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel6.ColumnCount = 4;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.Controls.Add(this.btnSelectNothing, 3, 0);
            this.tableLayoutPanel6.Controls.Add(this.btnSelectAll, 2, 0);
            this.tableLayoutPanel6.Controls.Add(this.lblCreateOrder, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.picCreateOrder, 0, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(4, 4);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.Size = new System.Drawing.Size(435, 30);
            this.tableLayoutPanel6.TabIndex = 0;
            // 
            // btnSelectNothing
            // 
            this.btnSelectNothing.AutoSize = true;
            this.btnSelectNothing.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnSelectNothing.Location = new System.Drawing.Point(426, 3);
            this.btnSelectNothing.Name = "btnSelectNothing";
            this.btnSelectNothing.Size = new System.Drawing.Size(6, 6);
            this.btnSelectNothing.TabIndex = 1;
            this.btnSelectNothing.UseVisualStyleBackColor = true;
            this.btnSelectNothing.Click += new System.EventHandler(this.btnSelectNothing_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.AutoSize = true;
            this.btnSelectAll.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnSelectAll.Location = new System.Drawing.Point(414, 3);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(6, 6);
            this.btnSelectAll.TabIndex = 0;
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // lblCreateOrder
            // 
            this.lblCreateOrder.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCreateOrder.AutoSize = true;
            this.lblCreateOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCreateOrder.Location = new System.Drawing.Point(36, 8);
            this.lblCreateOrder.Margin = new System.Windows.Forms.Padding(6);
            this.lblCreateOrder.Name = "lblCreateOrder";
            this.lblCreateOrder.Size = new System.Drawing.Size(87, 13);
            this.lblCreateOrder.TabIndex = 11;
            this.lblCreateOrder.Text = "~Logbuch lesen:";
            // 
            // picCreateOrder
            // 
            this.picCreateOrder.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picCreateOrder.Location = new System.Drawing.Point(3, 3);
            this.picCreateOrder.Name = "picCreateOrder";
            this.picCreateOrder.Size = new System.Drawing.Size(24, 24);
            this.picCreateOrder.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picCreateOrder.TabIndex = 0;
            this.picCreateOrder.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.lblLogInNotSeat, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblCrashPassive, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblCrashActive, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblLogInAndSeat, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.chkPowerOn, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkCrashPassive, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.chkCrashActive, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.chkLogInAndSeat, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblPowerOn, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkLogInNotSeat, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblLogOffUser, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkLogOffUser, 1, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(4, 41);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(435, 138);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblLogInNotSeat
            // 
            this.lblLogInNotSeat.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblLogInNotSeat.AutoSize = true;
            this.lblLogInNotSeat.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLogInNotSeat.ForeColor = System.Drawing.Color.IndianRed;
            this.lblLogInNotSeat.Location = new System.Drawing.Point(3, 94);
            this.lblLogInNotSeat.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblLogInNotSeat.Name = "lblLogInNotSeat";
            this.lblLogInNotSeat.Size = new System.Drawing.Size(14, 18);
            this.lblLogInNotSeat.TabIndex = 18;
            this.lblLogInNotSeat.Text = "*";
            // 
            // lblCrashPassive
            // 
            this.lblCrashPassive.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblCrashPassive.AutoSize = true;
            this.lblCrashPassive.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCrashPassive.ForeColor = System.Drawing.Color.IndianRed;
            this.lblCrashPassive.Location = new System.Drawing.Point(3, 71);
            this.lblCrashPassive.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblCrashPassive.Name = "lblCrashPassive";
            this.lblCrashPassive.Size = new System.Drawing.Size(14, 18);
            this.lblCrashPassive.TabIndex = 16;
            this.lblCrashPassive.Text = "*";
            // 
            // lblCrashActive
            // 
            this.lblCrashActive.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblCrashActive.AutoSize = true;
            this.lblCrashActive.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCrashActive.ForeColor = System.Drawing.Color.IndianRed;
            this.lblCrashActive.Location = new System.Drawing.Point(3, 48);
            this.lblCrashActive.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblCrashActive.Name = "lblCrashActive";
            this.lblCrashActive.Size = new System.Drawing.Size(14, 18);
            this.lblCrashActive.TabIndex = 15;
            this.lblCrashActive.Text = "*";
            // 
            // lblLogInAndSeat
            // 
            this.lblLogInAndSeat.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblLogInAndSeat.AutoSize = true;
            this.lblLogInAndSeat.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLogInAndSeat.ForeColor = System.Drawing.Color.IndianRed;
            this.lblLogInAndSeat.Location = new System.Drawing.Point(3, 117);
            this.lblLogInAndSeat.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblLogInAndSeat.Name = "lblLogInAndSeat";
            this.lblLogInAndSeat.Size = new System.Drawing.Size(14, 18);
            this.lblLogInAndSeat.TabIndex = 14;
            this.lblLogInAndSeat.Text = "*";
            // 
            // chkPowerOn
            // 
            this.chkPowerOn.AutoSize = true;
            this.chkPowerOn.Location = new System.Drawing.Point(17, 3);
            this.chkPowerOn.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.chkPowerOn.Name = "chkPowerOn";
            this.chkPowerOn.Size = new System.Drawing.Size(225, 17);
            this.chkPowerOn.TabIndex = 3;
            this.chkPowerOn.Text = "~Wenn das Modul gerade bestromt wurde";
            this.chkPowerOn.UseVisualStyleBackColor = true;
            this.chkPowerOn.CheckedChanged += new System.EventHandler(this.chkConditions_CheckedChanged);
            // 
            // chkCrashPassive
            // 
            this.chkCrashPassive.AutoSize = true;
            this.chkCrashPassive.Location = new System.Drawing.Point(17, 72);
            this.chkCrashPassive.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.chkCrashPassive.Name = "chkCrashPassive";
            this.chkCrashPassive.Size = new System.Drawing.Size(257, 17);
            this.chkCrashPassive.TabIndex = 8;
            this.chkCrashPassive.Text = "~Wenn das Modul im passiven Crash-Zustand ist";
            this.chkCrashPassive.UseVisualStyleBackColor = true;
            this.chkCrashPassive.CheckedChanged += new System.EventHandler(this.chkConditions_CheckedChanged);
            // 
            // chkCrashActive
            // 
            this.chkCrashActive.AutoSize = true;
            this.chkCrashActive.Location = new System.Drawing.Point(17, 49);
            this.chkCrashActive.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.chkCrashActive.Name = "chkCrashActive";
            this.chkCrashActive.Size = new System.Drawing.Size(250, 17);
            this.chkCrashActive.TabIndex = 7;
            this.chkCrashActive.Text = "~Wenn das Modul im aktiven Crash-Zustand ist";
            this.chkCrashActive.UseVisualStyleBackColor = true;
            this.chkCrashActive.CheckedChanged += new System.EventHandler(this.chkConditions_CheckedChanged);
            // 
            // chkLogInAndSeat
            // 
            this.chkLogInAndSeat.AutoSize = true;
            this.chkLogInAndSeat.Location = new System.Drawing.Point(17, 118);
            this.chkLogInAndSeat.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.chkLogInAndSeat.Name = "chkLogInAndSeat";
            this.chkLogInAndSeat.Size = new System.Drawing.Size(386, 17);
            this.chkLogInAndSeat.TabIndex = 10;
            this.chkLogInAndSeat.Text = "~Wenn ein Benutzer eingeloggt ist und die Anwesenheitserkennung aktiv ist";
            this.chkLogInAndSeat.UseVisualStyleBackColor = true;
            this.chkLogInAndSeat.CheckedChanged += new System.EventHandler(this.chkConditions_CheckedChanged);
            // 
            // lblPowerOn
            // 
            this.lblPowerOn.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPowerOn.AutoSize = true;
            this.lblPowerOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPowerOn.ForeColor = System.Drawing.Color.IndianRed;
            this.lblPowerOn.Location = new System.Drawing.Point(3, 2);
            this.lblPowerOn.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblPowerOn.Name = "lblPowerOn";
            this.lblPowerOn.Size = new System.Drawing.Size(14, 18);
            this.lblPowerOn.TabIndex = 11;
            this.lblPowerOn.Text = "*";
            // 
            // chkLogInNotSeat
            // 
            this.chkLogInNotSeat.AutoSize = true;
            this.chkLogInNotSeat.Location = new System.Drawing.Point(17, 95);
            this.chkLogInNotSeat.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.chkLogInNotSeat.Name = "chkLogInNotSeat";
            this.chkLogInNotSeat.Size = new System.Drawing.Size(415, 17);
            this.chkLogInNotSeat.TabIndex = 6;
            this.chkLogInNotSeat.Text = "~Wenn ein Benutzer eingeloggt ist aber die Anwesenheitserkennung nicht aktiv ist";
            this.chkLogInNotSeat.UseVisualStyleBackColor = true;
            this.chkLogInNotSeat.CheckedChanged += new System.EventHandler(this.chkConditions_CheckedChanged);
            // 
            // lblLogOffUser
            // 
            this.lblLogOffUser.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblLogOffUser.AutoSize = true;
            this.lblLogOffUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLogOffUser.ForeColor = System.Drawing.Color.IndianRed;
            this.lblLogOffUser.Location = new System.Drawing.Point(3, 25);
            this.lblLogOffUser.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblLogOffUser.Name = "lblLogOffUser";
            this.lblLogOffUser.Size = new System.Drawing.Size(14, 18);
            this.lblLogOffUser.TabIndex = 13;
            this.lblLogOffUser.Text = "*";
            // 
            // chkLogOffUser
            // 
            this.chkLogOffUser.AutoSize = true;
            this.chkLogOffUser.Location = new System.Drawing.Point(17, 26);
            this.chkLogOffUser.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.chkLogOffUser.Name = "chkLogOffUser";
            this.chkLogOffUser.Size = new System.Drawing.Size(195, 17);
            this.chkLogOffUser.TabIndex = 5;
            this.chkLogOffUser.Text = "~Wenn kein Benutzer eingeloggt ist";
            this.chkLogOffUser.UseVisualStyleBackColor = true;
            this.chkLogOffUser.CheckedChanged += new System.EventHandler(this.chkConditions_CheckedChanged);
            // 
            // lblConditionNotSet
            // 
            this.lblConditionNotSet.AutoSize = true;
            this.lblConditionNotSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConditionNotSet.Location = new System.Drawing.Point(3, 219);
            this.lblConditionNotSet.Name = "lblConditionNotSet";
            this.lblConditionNotSet.Size = new System.Drawing.Size(337, 52);
            this.lblConditionNotSet.TabIndex = 6;
            this.lblConditionNotSet.Text = resources.GetString("lblConditionNotSet.Text");
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 13);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(932, 0);
            this.panel1.TabIndex = 3;
            // 
            // ctrlHwConnectorAutoCreateOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.DoubleBuffered = true;
            this.Name = "ctrlHwConnectorAutoCreateOrder";
            this.Size = new System.Drawing.Size(938, 783);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panelAutoScroll.ResumeLayout(false);
            this.panelAutoScroll.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.groupReadLogParam.ResumeLayout(false);
            this.groupReadLogParam.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLogReadOnly)).EndInit();
            this.groupOrder.ResumeLayout(false);
            this.groupOrder.PerformLayout();
            this.tableOrder.ResumeLayout(false);
            this.tableOrder.PerformLayout();
            this.tableConditions.ResumeLayout(false);
            this.tableConditions.PerformLayout();
            this.flowLayoutPanelPauseTime.ResumeLayout(false);
            this.flowLayoutPanelPauseTime.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCreateOrder)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        #endregion
    }
}
