/*
 * Edits one switchable event of the selected profile row: its name, description, on and off icons,
 * on and off texts, the two hysteresis values, the logbook mode and, for event 2, the
 * workshop-mode bit of EventD5. Init builds and sizes the controls and subscribes to the icon
 * store, and InitDispose unsubscribes. RefreshData copies the row into the controls while Updating
 * is set. The change handlers ignore those copies and write only user edits back into the Ev1 or
 * Ev2 field chosen by EventType, then call SetChanged. The icon lists are reloaded only when
 * iconsAdded marks them stale, and Icons_IconAdded either patches both lists in place or sets that
 * flag while the panel is inactive.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IxleRia.SolreLin;
using IxleRia.JaltaTec;
using MEKM3.DbIcons;
using ValsaRa;
using MEKM3;
using MekmSession;
using MEKM3;
using MekmGlobalException;
using MekmTranslator;

namespace MEKM3
{
    /// <summary>
    /// Settings panel for one switchable event of the selected profile row. EventType picks which
    /// group of row fields (Ev1 or Ev2) is read and written. A load sensor that uses the event
    /// locks its name, description, icons and texts.
    /// </summary>
    public class ctrlBasicEventProperties : InitTransProfile
    {
        /// <summary>
        /// Backing field of EventType. Init, RefreshData and every change handler read it to choose
        /// between the Ev1 and Ev2 field groups.
        /// </summary>
        private EventTypes ev;
        /// <summary>
        /// True only inside the parameterless RefreshData. Every handler that writes to the row
        /// returns without effect while it is set, and the public RefreshData override returns
        /// early on it.
        /// </summary>
        private bool Updating;

        /// <summary>
        /// Owns toolTip1 and timer1 through their constructors in InitializeComponent, and is
        /// disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private AlvaNo icmbIconsOn;
        private System.Windows.Forms.Label lblDescription;
        private AlvaNo icmbIconsOff;
        private System.Windows.Forms.Button btnAddOnIcon;
        private System.Windows.Forms.Label lblEventON;
        private RwTextBox txtDescription;
        private RwGroupBox groupBox1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnAddOffIcon;
        private System.Windows.Forms.Label lblEventOFF;
        private System.Windows.Forms.Label lblHysteresisOn;
        private System.Windows.Forms.Label lblIcon;
        private RwNumericUpDown numHysteresisOn;
        private RwNumericUpDown numHysteresisOff;
        private System.Windows.Forms.Label lblSeconds;
        private System.Windows.Forms.Label lblSeconds2;
        private System.Windows.Forms.Label lblShowInLog;
        private System.Windows.Forms.CheckBox chkLogEventON;
        private System.Windows.Forms.CheckBox chkLogEventOff;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblText;
        private RwTextBox txtTextOn;
        private RwTextBox txtTextOff;
        private RwTextBox txtName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label lblGarage;
        private System.Windows.Forms.CheckBox chkGarage;

        /// <summary>
        /// Starts true so the first RefreshData fills both icon lists. It is set again when an
        /// event icon arrives while the panel is not activated, so the next refresh reloads the
        /// full lists.
        /// </summary>
        private bool iconsAdded = true;

        /// <summary>
        /// In a normal run every control field stays null after construction, so Init must run
        /// before RefreshData or any handler touches them.
        /// </summary>
        public ctrlBasicEventProperties()
        {
            // In normal runs the controls are built in Init rather than here. Only pre-translation
            // or the designer needs them at construction.
            if (MekmLanguages.PreTranslateAll || this.IsDesignMode)
            {
                this.InitializeComponent();
                if (MekmLanguages.PreTranslateAll)
                {
                    Translate();
                }
            }
        }

        /// <summary>
        /// Set this before Init runs, because Init reads it for the caption and the workshop-mode
        /// visibility. The default value 0 is neither member, and every branch here treats any
        /// value other than Event1 as event 2.
        /// </summary>
        public EventTypes EventType
        {
            get { return ev; }
            // The value is not checked. A change after Init sends the handlers and the next
            // RefreshData to the other field group, but the caption Init gave groupBox1 stays as
            // it was.
            set { ev = value; }
        }

        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            // Every control field used below is assigned by this call, so it must come before any
            // of the setup that follows.
            InitializeComponent();
            base.Translate(true);

            try
            {
                lblSeconds.Text = CommonTranslations.Seconds;
                lblSeconds2.Text = CommonTranslations.Seconds;
                // Leaves two pixels beyond the icon height. For example, IconHeight 16 gives rows
                // 18 high.
                icmbIconsOn.ItemHeight = MekmUserSettings.UserSettings.IconHeight + 2;
                icmbIconsOff.ItemHeight = MekmUserSettings.UserSettings.IconHeight + 2;
                // The add buttons are made square to match the combo height, so they line up in
                // their table row.
                btnAddOnIcon.Size = new Size(icmbIconsOn.Height, icmbIconsOn.Height);
                btnAddOffIcon.Size = new Size(icmbIconsOff.Height, icmbIconsOff.Height);

                // Both combos draw from the one image list held by Database.Icons, so an icon
                // needs only its id added to each combo's items to be drawn there.
                icmbIconsOff.ImageList = Database.Icons.iListIcons;
                icmbIconsOn.ImageList = Database.Icons.iListIcons;
                // The closed combo is sized to show one icon plus two borders, the scrollbar and 8
                // pixels of slack. With IconHeight 16, border 1 and scrollbar 17, that is 16 + 2 +
                // 17 + 8 = 43.
                icmbIconsOn.Width = MekmUserSettings.UserSettings.IconHeight + System.Windows.Forms.SystemInformation.BorderSize.Width * 2 + SystemInformation.VerticalScrollBarWidth + 8;
                icmbIconsOff.Width = MekmUserSettings.UserSettings.IconHeight + System.Windows.Forms.SystemInformation.BorderSize.Width * 2 + SystemInformation.VerticalScrollBarWidth + 8;

                // Workshop mode belongs to event 2 only. Here it is just made visible, and
                // RefreshData narrows that visibility per row.
                if (ev == EventTypes.Event1)
                {
                    groupBox1.Text = CommonTranslations.Event + " 1:";
                    lblGarage.Visible = chkGarage.Visible = false;
                }
                else
                {
                    groupBox1.Text = CommonTranslations.Event + " 2:";
                    lblGarage.Visible = chkGarage.Visible = true;
                }

                // Paired with the removal in InitDispose. Without it, the icon store would keep
                // calling into a disposed panel.
                Database.Icons.IconAdded += new MekmIcons.IconAddedHandler(Icons_IconAdded);

                // This sits inside the try, so an exception from the base setup still reaches
                // ResumeAllLayout in the finally block.
                base.Init(Database, softwareUser);
            }
            finally
            {
                // Layout is resumed even if setup throws.
                ResumeAllLayout();
            }
        }

        protected override void InitDispose()
        {
            // A new delegate instance still removes the earlier subscription, because C# delegate
            // equality compares the target object and the method.
            Database.Icons.IconAdded -= new MekmIcons.IconAddedHandler(Icons_IconAdded);
            base.InitDispose();
        }

        /// <summary>
        /// Keeps both icon lists identical. The FindValue check prevents a duplicate entry when the
        /// icon is already listed, and a selected icon is repainted because its image may have just
        /// arrived.
        /// </summary>
        private void Icons_IconAdded(Guid IconID, MekmIcons.IconTypes IconType)
        {
            // Icons of any other type are ignored completely, and they do not mark the lists stale
            // either.
            if (IconType == MekmIcons.IconTypes.AlarmProfilesEvent)
            {
                if (Activated)
                {
                    if (icmbIconsOn.Items.FindValue(IconID) == -1)
                    { icmbIconsOn.Items.Add(IconID, "", IconID); }

                    // SelectedIndex is tested first, so a combo with no selection is never
                    // compared by value.
                    if (icmbIconsOn.SelectedIndex != -1 && icmbIconsOn.SelectedValue == IconID)
                    { icmbIconsOn.Invalidate(); }

                    if (icmbIconsOff.Items.FindValue(IconID) == -1)
                    { icmbIconsOff.Items.Add(IconID, "", IconID); }

                    if (icmbIconsOff.SelectedIndex != -1 && icmbIconsOff.SelectedValue == IconID)
                    { icmbIconsOff.Invalidate(); }
                }
                else
                { iconsAdded = true; }
            }
        }

        /// <summary>
        /// Entry point used by the base panel. Once both guards pass, it hands over to the
        /// parameterless RefreshData. softwareUser and ForceReload are not read here.
        /// </summary>
        public override void RefreshData(SoftwareUser softwareUser, bool ForceReload)
        {
            // Skipped while a refresh is in progress and while the panel is not activated. An
            // inactive panel picks up changes when it is next refreshed.
            if (Updating) { return; }
            if (!Activated) { return; }
            RefreshData();
        }

        /// <summary>
        /// Unlike the override, this method checks neither Activated nor Updating, so code in the
        /// same assembly can force a reload through it.
        /// </summary>
        internal void RefreshData()
        {
            // The change handlers check Updating, so controls filled from the row do not write
            // back to the row or mark it changed. The finally block clears the flag on every exit,
            // including the early return.
            Updating = true;
            try
            {
                // Both suspensions are undone in the finally block, including on the early return
                // when no row is selected.
                SuspendAllLayout();
                SuspendDrawing();

                // iconsAdded is cleared only after both combos have loaded. If IcmbGetIcons
                // throws, the flag stays set and the next refresh tries again.
                if (iconsAdded)
                {
                    Database.Icons.IcmbGetIcons(icmbIconsOn, MekmIcons.IconTypes.AlarmProfilesEvent);
                    Database.Icons.IcmbGetIcons(icmbIconsOff, MekmIcons.IconTypes.AlarmProfilesEvent);
                    iconsAdded = false;
                }

                // InitializeComponent creates the table disabled, so its controls stay disabled
                // until the first refresh reaches this line.
                tableLayoutPanel1.Enabled = true;
                // With no selected row the whole panel is disabled instead of showing stale
                // values.
                if (SelectedProfileRow == null)
                {
                    // The icon lists were already reloaded above, so they are current when a row
                    // is selected later.
                    Enabled = false;
                    return;
                }
                Enabled = true;

                // The event 1 branch never touches chkGarage, which Init hid for event 1.
                if (ev == EventTypes.Event1)
                {
                    // LoadSensorMode 1 means the load sensor owns event 1, and mode 2 owns event
                    // 2. Name, description, icons and texts are blanked and locked, while
                    // hysteresis and logbook stay editable.
                    if (SelectedProfileRow.LoadSensorMode == 1)
                    {
                        // Only the controls are blanked. The row's Ev1 fields keep their stored
                        // values, because the handlers ignore these assignments while Updating is
                        // set.
                        txtName.Text = CommonTranslations.LoadSensor;
                        txtDescription.Text = "";

                        // Clearing the selection raises SelectedIndexChanged, which returns
                        // without effect because Updating is true.
                        icmbIconsOn.SelectedIndex = -1;
                        icmbIconsOff.SelectedIndex = -1;

                        txtTextOn.Text = "";
                        txtTextOff.Text = "";
                        txtName.Enabled = false;
                        txtDescription.Enabled = false;
                        icmbIconsOn.Enabled = false;
                        icmbIconsOff.Enabled = false;
                        txtTextOn.Enabled = false;
                        txtTextOff.Enabled = false;
                    }
                    else
                    {
                        txtName.Text = SelectedProfileRow.Ev1Name;
                        txtDescription.Text = SelectedProfileRow.Ev1Description;

                        // FindValue returns -1 for an icon that is not in the list, which leaves
                        // the combo with no selection.
                        icmbIconsOn.SelectedIndex = icmbIconsOn.Items.FindValue(SelectedProfileRow.Ev1IconOn);
                        icmbIconsOff.SelectedIndex = icmbIconsOff.Items.FindValue(SelectedProfileRow.Ev1IconOff);

                        txtTextOn.Text = SelectedProfileRow.Ev1TextOn;
                        txtTextOff.Text = SelectedProfileRow.Ev1TextOff;
                        // These controls are enabled again because a previous row in load-sensor
                        // mode may have left them disabled.
                        txtName.Enabled = true;
                        txtDescription.Enabled = true;
                        icmbIconsOn.Enabled = true;
                        icmbIconsOff.Enabled = true;
                        txtTextOn.Enabled = true;
                        txtTextOff.Enabled = true;
                    }
                    // The spinners allow 0 to 255, matching the byte the row stores.
                    numHysteresisOn.SaveSetValueBetweenMinMax(SelectedProfileRow.Ev1HystOn);
                    numHysteresisOff.SaveSetValueBetweenMinMax(SelectedProfileRow.Ev1HystOff);

                    // Mode 0 logs nothing, 1 logs on only, and 2 logs off only. Any other value
                    // checks both boxes, which matches mode 3 from GetLogMode.
                    switch (SelectedProfileRow.Ev1LogMode)
                    {
                        case 0:
                            {
                                chkLogEventON.Checked = false;
                                chkLogEventOff.Checked = false;
                                break;
                            }
                        case 1:
                            {
                                chkLogEventON.Checked = true;
                                chkLogEventOff.Checked = false;
                                break;
                            }
                        case 2:
                            {
                                chkLogEventON.Checked = false;
                                chkLogEventOff.Checked = true;
                                break;
                            }
                        // A stored 3 lands here, and so would any other value such as 7. Nothing
                        // is written during the refresh, so a 7 stays in the row until a box is
                        // toggled, and then GetLogMode stores 3.
                        default:
                            {
                                chkLogEventON.Checked = true;
                                chkLogEventOff.Checked = true;
                                break;
                            }
                    }
                }
                else
                {
                    // Mirrors the event 1 branch with LoadSensorMode 2 and the Ev2 fields, and
                    // adds the workshop-mode checkbox.
                    if (SelectedProfileRow.LoadSensorMode == 2)
                    {
                        txtName.Text = CommonTranslations.LoadSensor;
                        txtDescription.Text = "";

                        icmbIconsOn.SelectedIndex = -1;
                        icmbIconsOff.SelectedIndex = -1;

                        txtTextOn.Text = "";
                        txtTextOff.Text = "";
                        // Bit 0x02 of EventD5 is the workshop-mode flag. For example, EventD5 =
                        // 0x03 checks the box.
                        chkGarage.Checked = ((SelectedProfileRow.EventD5 & 0x02) > 0);
                        // The option is shown only when Ctrl and Shift are held during the
                        // refresh, or when the flag is already set. That way it cannot be turned
                        // on by accident.
                        lblGarage.Visible =
                        chkGarage.Visible = ((ModifierKeys & (Keys.Control | Keys.Shift)) == (Keys.Control | Keys.Shift)) || chkGarage.Checked;
                        txtName.Enabled = false;
                        txtDescription.Enabled = false;
                        icmbIconsOn.Enabled = false;
                        icmbIconsOff.Enabled = false;
                        txtTextOn.Enabled = false;
                        txtTextOff.Enabled = false;
                        // If the flag is already set, the checkbox stays visible here but
                        // disabled, so the setting is shown and cannot be changed.
                        chkGarage.Enabled = false;
                    }
                    else
                    {
                        txtName.Text = SelectedProfileRow.Ev2Name;
                        txtDescription.Text = SelectedProfileRow.Ev2Description;

                        icmbIconsOn.SelectedIndex = icmbIconsOn.Items.FindValue(SelectedProfileRow.Ev2IconOn);
                        icmbIconsOff.SelectedIndex = icmbIconsOff.Items.FindValue(SelectedProfileRow.Ev2IconOff);

                        txtTextOn.Text = SelectedProfileRow.Ev2TextOn;
                        txtTextOff.Text = SelectedProfileRow.Ev2TextOff;
                        // Same bit test as in the load-sensor branch. For example, EventD5 = 0x01
                        // leaves the box unchecked.
                        chkGarage.Checked = ((SelectedProfileRow.EventD5 & 0x02) > 0);
                        // ModifierKeys is read once, during this refresh. Pressing Ctrl and Shift
                        // afterwards reveals nothing until the next refresh.
                        lblGarage.Visible =
                        chkGarage.Visible = ((ModifierKeys & (Keys.Control | Keys.Shift)) == (Keys.Control | Keys.Shift)) || chkGarage.Checked;
                        txtName.Enabled = true;
                        txtDescription.Enabled = true;
                        icmbIconsOn.Enabled = true;
                        icmbIconsOff.Enabled = true;
                        txtTextOn.Enabled = true;
                        txtTextOff.Enabled = true;
                        // Enabled again for the same reason as the other fields, since a
                        // load-sensor row disables it.
                        chkGarage.Enabled = true;
                    }

                    numHysteresisOn.SaveSetValueBetweenMinMax(SelectedProfileRow.Ev2HystOn);
                    numHysteresisOff.SaveSetValueBetweenMinMax(SelectedProfileRow.Ev2HystOff);

                    switch (SelectedProfileRow.Ev2LogMode)
                    {
                        case 0:
                            {
                                chkLogEventON.Checked = false;
                                chkLogEventOff.Checked = false;
                                break;
                            }
                        case 1:
                            {
                                chkLogEventON.Checked = true;
                                chkLogEventOff.Checked = false;
                                break;
                            }
                        case 2:
                            {
                                chkLogEventON.Checked = false;
                                chkLogEventOff.Checked = true;
                                break;
                            }
                        default:
                            {
                                chkLogEventON.Checked = true;
                                chkLogEventOff.Checked = true;
                                break;
                            }
                    }
                }
            }
            finally
            {
                // Updating is cleared last, so any change events raised while layout and drawing
                // resume are still ignored.
                ResumeAllLayout();
                ResumeDrawing();
                Updating = false;
            }
        }

        /// <summary>
        /// Text values are written to the row only when editing ends, not on every keystroke.
        /// </summary>
        private void txtName_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!Updating)
            {
                // With no selected row, neither the row nor the changed flag is touched. The same
                // guard order is used by every handler below.
                if (SelectedProfileRow != null)
                {
                    if (ev == EventTypes.Event1)
                    {
                        SelectedProfileRow.Ev1Name = txtName.Text;
                    }
                    else
                    {
                        SelectedProfileRow.Ev2Name = txtName.Text;
                    }
                    SetChanged(true);
                }
            }
        }

        /// <summary>
        /// Works like txtName_EditEnd. The box's MaxLength of 100 limits the text stored in
        /// Ev1Description or Ev2Description.
        /// </summary>
        private void txtDescription_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!Updating)
            {
                if (SelectedProfileRow != null)
                {
                    if (ev == EventTypes.Event1)
                    {
                        SelectedProfileRow.Ev1Description = txtDescription.Text;
                    }
                    else
                    {
                        SelectedProfileRow.Ev2Description = txtDescription.Text;
                    }
                    SetChanged(true);
                }
            }
        }

        /// <summary>
        /// Runs on every selection change, not only when editing ends. It is also raised when
        /// btnAddOnIcon_Click sets SelectedValue, and that is how a newly added icon reaches the
        /// row.
        /// </summary>
        private void icmbOnIcons_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!Updating)
            {
                if (SelectedProfileRow != null)
                {
                    if (ev == EventTypes.Event1)
                    {
                        SelectedProfileRow.Ev1IconOn = icmbIconsOn.SelectedValue;
                    }
                    else
                    {
                        SelectedProfileRow.Ev2IconOn = icmbIconsOn.SelectedValue;
                    }
                    SetChanged(true);
                }
            }
        }

        /// <summary>
        /// Counterpart of the on-icon handler for the off combo. btnAddOffIcon_Click relies on it
        /// in the same way.
        /// </summary>
        private void icmbOffIcons_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!Updating)
            {
                if (SelectedProfileRow != null)
                {
                    if (ev == EventTypes.Event1)
                    {
                        SelectedProfileRow.Ev1IconOff = icmbIconsOff.SelectedValue;
                    }
                    else
                    {
                        SelectedProfileRow.Ev2IconOff = icmbIconsOff.SelectedValue;
                    }
                    SetChanged(true);
                }
            }
        }

        /// <summary>
        /// Has no Updating check of its own. This panel is passed to AddIcon, and the row is
        /// changed only through the SelectedIndexChanged handler that follows.
        /// </summary>
        private void btnAddOnIcon_Click(object sender, EventArgs e)
        {
            if (SelectedProfileRow != null)
            {
                // Guid.Empty is taken to mean no icon was added, and nothing changes.
                Guid iconID = Database.Icons.AddIcon(this, MekmIcons.IconTypes.AlarmProfilesEvent);

                if (iconID != Guid.Empty)
                {
                    // The new icon goes into both lists so they stay identical. Setting
                    // SelectedValue then raises SelectedIndexChanged, which stores the id in the
                    // row because Updating is false here.
                    icmbIconsOff.Items.Add(iconID, "", iconID);
                    icmbIconsOn.Items.Add(iconID, "", iconID);
                    icmbIconsOn.SelectedValue = iconID;
                    SetChanged(true);
                }
            }
        }

        /// <summary>
        /// Mirrors btnAddOnIcon_Click with the two combos swapped, so the new icon is added to both
        /// lists but becomes the off icon.
        /// </summary>
        private void btnAddOffIcon_Click(object sender, EventArgs e)
        {
            if (SelectedProfileRow != null)
            {
                Guid iconID = Database.Icons.AddIcon(this, MekmIcons.IconTypes.AlarmProfilesEvent);

                if (iconID != Guid.Empty)
                {
                    icmbIconsOn.Items.Add(iconID, "", iconID);
                    icmbIconsOff.Items.Add(iconID, "", iconID);
                    icmbIconsOff.SelectedValue = iconID;
                    SetChanged(true);
                }
            }
        }

        /// <summary>
        /// The box's MaxLength of 50 limits the text stored in Ev1TextOn or Ev2TextOn. txtTextOff
        /// uses the same limit.
        /// </summary>
        private void txtTextOn_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!Updating)
            {
                if (SelectedProfileRow != null)
                {
                    if (ev == EventTypes.Event1)
                    {
                        SelectedProfileRow.Ev1TextOn = txtTextOn.Text;
                    }
                    else
                    {
                        SelectedProfileRow.Ev2TextOn = txtTextOn.Text;
                    }
                    SetChanged(true);
                }
            }
        }

        private void txtTextOff_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!Updating)
            {
                if (SelectedProfileRow != null)
                {
                    if (ev == EventTypes.Event1)
                    {
                        SelectedProfileRow.Ev1TextOff = txtTextOff.Text;
                    }
                    else
                    {
                        SelectedProfileRow.Ev2TextOff = txtTextOff.Text;
                    }
                    SetChanged(true);
                }
            }
        }

        private void numHysteresisOn_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!Updating)
            {
                if (SelectedProfileRow != null)
                {
                    if (ev == EventTypes.Event1)
                    {
                        // The cast to byte relies on the spinner maximum of 255. A larger maximum
                        // would overflow the conversion.
                        SelectedProfileRow.Ev1HystOn = (byte)numHysteresisOn.Value;
                    }
                    else
                    {
                        SelectedProfileRow.Ev2HystOn = (byte)numHysteresisOn.Value;
                    }
                    SetChanged(true);
                }
            }
        }

        /// <summary>
        /// Same conversion as the on spinner. For example, a Value of 12 stores the byte 12 in
        /// Ev1HystOff or Ev2HystOff.
        /// </summary>
        private void numHysteresisOff_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!Updating)
            {
                if (SelectedProfileRow != null)
                {
                    if (ev == EventTypes.Event1)
                    {
                        SelectedProfileRow.Ev1HystOff = (byte)numHysteresisOff.Value;
                    }
                    else
                    {
                        SelectedProfileRow.Ev2HystOff = (byte)numHysteresisOff.Value;
                    }
                    SetChanged(true);
                }
            }
        }

        /// <summary>
        /// Encodes the two checkboxes as bit 0 for on and bit 1 for off. Both checked gives 1 + 2 =
        /// 3, which is the reverse of the mapping in RefreshData.
        /// </summary>
        private byte GetLogMode()
        {
            if (chkLogEventON.Checked)
            {
                if (chkLogEventOff.Checked)
                {
                    return 3;
                }
                else
                {
                    return 1;
                }
            }
            else
            {
                if (chkLogEventOff.Checked)
                {
                    return 2;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Both logbook checkboxes share this handler, and the mode is always rebuilt from both
        /// boxes.
        /// </summary>
        private void chkLogEventON_OFF_CheckedChanged(object sender, EventArgs e)
        {
            if (!Updating)
            {
                if (SelectedProfileRow != null)
                {
                    // For example, unticking the off box while the on box stays ticked gives
                    // GetLogMode() = 1, whichever box raised the event.
                    if (ev == EventTypes.Event1)
                    {
                        SelectedProfileRow.Ev1LogMode = GetLogMode();
                    }
                    else
                    {
                        SelectedProfileRow.Ev2LogMode = GetLogMode();
                    }
                    SetChanged(true);
                }
            }
        }

        /// <summary>
        /// Init hides this box for event 1. A click writes EventD5 at once, not when editing ends.
        /// </summary>
        private void chkGarage_CheckedChanged(object sender, EventArgs e)
        {
            if (!Updating)
            {
                if (SelectedProfileRow != null)
                {
                    // Only event 2 carries workshop mode, so event 1 never touches EventD5.
                    if (ev == EventTypes.Event2)
                    {
                        if (chkGarage.Checked)
                        {
                            // Only bit 0x02 is set or cleared, and all other bits of EventD5 are
                            // kept. For example, 0x05 becomes 0x07 when checked, and 0x07 becomes
                            // 0x05 when unchecked.
                            SelectedProfileRow.EventD5 = (byte)(SelectedProfileRow.EventD5 | 0x02);
                        }
                        else
                        {
                            SelectedProfileRow.EventD5 = (byte)(SelectedProfileRow.EventD5 & ~0x02);
                        }
                        SetChanged(true);
                    }
                }
            }
        }

        /// <summary>
        /// Only components is disposed here. The child controls are left to base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a 10-column, 7-row table. Rows 0 to 2 hold the name, description and workshop
        /// checkbox. Row 3 holds the column headings, and row 4 is a fixed 7-pixel row holding the
        /// 1-pixel separator panel1. Rows 5 and 6 are the on and off lines, with icon combo, add
        /// button, text, hysteresis, seconds label and logbook checkbox in matching columns. The
        /// designer size of the icon combos is overwritten by Init.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtName = new IxleRia.SolreLin.RwTextBox();
            this.btnAddOffIcon = new System.Windows.Forms.Button();
            this.icmbIconsOff = new IxleRia.JaltaTec.AlvaNo();
            this.btnAddOnIcon = new System.Windows.Forms.Button();
            this.icmbIconsOn = new IxleRia.JaltaTec.AlvaNo();
            this.lblEventOFF = new System.Windows.Forms.Label();
            this.lblEventON = new System.Windows.Forms.Label();
            this.txtDescription = new IxleRia.SolreLin.RwTextBox();
            this.lblHysteresisOn = new System.Windows.Forms.Label();
            this.lblIcon = new System.Windows.Forms.Label();
            this.numHysteresisOn = new IxleRia.SolreLin.RwNumericUpDown();
            this.numHysteresisOff = new IxleRia.SolreLin.RwNumericUpDown();
            this.lblShowInLog = new System.Windows.Forms.Label();
            this.chkLogEventON = new System.Windows.Forms.CheckBox();
            this.chkLogEventOff = new System.Windows.Forms.CheckBox();
            this.lblSeconds = new System.Windows.Forms.Label();
            this.lblSeconds2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblText = new System.Windows.Forms.Label();
            this.txtTextOn = new IxleRia.SolreLin.RwTextBox();
            this.txtTextOff = new IxleRia.SolreLin.RwTextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.lblGarage = new System.Windows.Forms.Label();
            this.chkGarage = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new IxleRia.SolreLin.RwGroupBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numHysteresisOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHysteresisOff)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 10;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.txtName, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnAddOffIcon, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.icmbIconsOff, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.btnAddOnIcon, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.icmbIconsOn, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblEventOFF, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblEventON, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtDescription, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblHysteresisOn, 6, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblIcon, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.numHysteresisOn, 6, 5);
            this.tableLayoutPanel1.Controls.Add(this.numHysteresisOff, 6, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblShowInLog, 9, 3);
            this.tableLayoutPanel1.Controls.Add(this.chkLogEventON, 9, 5);
            this.tableLayoutPanel1.Controls.Add(this.chkLogEventOff, 9, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblSeconds, 7, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblSeconds2, 7, 6);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblDescription, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblText, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtTextOn, 4, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtTextOff, 4, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblName, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblGarage, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.chkGarage, 1, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Enabled = false;
            this.tableLayoutPanel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 19);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 7F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(490, 164);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.SystemColors.Window;
            this.txtName.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.txtName.BackColorNormal = System.Drawing.SystemColors.Window;
            this.tableLayoutPanel1.SetColumnSpan(this.txtName, 9);
            this.txtName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtName.Location = new System.Drawing.Point(96, 3);
            this.txtName.MaxLength = 40;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(391, 20);
            this.txtName.TabIndex = 35;
            this.txtName.EditEnd += new System.ComponentModel.CancelEventHandler(this.txtName_EditEnd);
            // 
            // btnAddOffIcon
            // 
            this.btnAddOffIcon.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnAddOffIcon.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.764706F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddOffIcon.Location = new System.Drawing.Point(118, 140);
            this.btnAddOffIcon.Name = "btnAddOffIcon";
            this.btnAddOffIcon.Size = new System.Drawing.Size(21, 21);
            this.btnAddOffIcon.TabIndex = 6;
            this.btnAddOffIcon.Text = "+";
            this.btnAddOffIcon.UseVisualStyleBackColor = true;
            this.btnAddOffIcon.Click += new System.EventHandler(this.btnAddOffIcon_Click);
            // 
            // icmbIconsOff
            // 
            this.icmbIconsOff.AutoFitImages = false;
            this.icmbIconsOff.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.icmbIconsOff.DropDownHeight = 250;
            this.icmbIconsOff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.icmbIconsOff.FormattingEnabled = true;
            this.icmbIconsOff.IconKeyPrefix = "";
            this.icmbIconsOff.IconKeySuffix = "";
            this.icmbIconsOff.ImageGuidMember = "";
            this.icmbIconsOff.ImageList = null;
            this.icmbIconsOff.ImagePadding = 1;
            this.icmbIconsOff.IndexMode = false;
            this.icmbIconsOff.IntegralHeight = false;
            this.icmbIconsOff.ItemHeight = 15;
            this.icmbIconsOff.Location = new System.Drawing.Point(96, 140);
            this.icmbIconsOff.MaxDropDownItems = 10;
            this.icmbIconsOff.Name = "icmbIconsOff";
            this.icmbIconsOff.RowMargin = 1;
            this.icmbIconsOff.Size = new System.Drawing.Size(16, 21);
            this.icmbIconsOff.TabIndex = 4;
            this.icmbIconsOff.SelectedIndexChanged += new System.EventHandler(this.icmbOffIcons_SelectedIndexChanged);
            // 
            // btnAddOnIcon
            // 
            this.btnAddOnIcon.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnAddOnIcon.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.764706F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddOnIcon.Location = new System.Drawing.Point(118, 113);
            this.btnAddOnIcon.Name = "btnAddOnIcon";
            this.btnAddOnIcon.Size = new System.Drawing.Size(21, 21);
            this.btnAddOnIcon.TabIndex = 5;
            this.btnAddOnIcon.Text = "+";
            this.btnAddOnIcon.UseVisualStyleBackColor = true;
            this.btnAddOnIcon.Click += new System.EventHandler(this.btnAddOnIcon_Click);
            // 
            // icmbIconsOn
            // 
            this.icmbIconsOn.AutoFitImages = false;
            this.icmbIconsOn.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.icmbIconsOn.DropDownHeight = 250;
            this.icmbIconsOn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.icmbIconsOn.FormattingEnabled = true;
            this.icmbIconsOn.IconKeyPrefix = "";
            this.icmbIconsOn.IconKeySuffix = "";
            this.icmbIconsOn.ImageGuidMember = "";
            this.icmbIconsOn.ImageList = null;
            this.icmbIconsOn.ImagePadding = 1;
            this.icmbIconsOn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.icmbIconsOn.IndexMode = false;
            this.icmbIconsOn.IntegralHeight = false;
            this.icmbIconsOn.ItemHeight = 15;
            this.icmbIconsOn.Location = new System.Drawing.Point(96, 113);
            this.icmbIconsOn.MaxDropDownItems = 10;
            this.icmbIconsOn.Name = "icmbIconsOn";
            this.icmbIconsOn.RowMargin = 1;
            this.icmbIconsOn.Size = new System.Drawing.Size(16, 21);
            this.icmbIconsOn.TabIndex = 3;
            this.icmbIconsOn.SelectedIndexChanged += new System.EventHandler(this.icmbOnIcons_SelectedIndexChanged);
            // 
            // lblEventOFF
            // 
            this.lblEventOFF.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEventOFF.AutoSize = true;
            this.lblEventOFF.Location = new System.Drawing.Point(5, 144);
            this.lblEventOFF.Margin = new System.Windows.Forms.Padding(5);
            this.lblEventOFF.Name = "lblEventOFF";
            this.lblEventOFF.Size = new System.Drawing.Size(72, 13);
            this.lblEventOFF.TabIndex = 17;
            this.lblEventOFF.Text = "Ereignis AUS:";
            // 
            // lblEventON
            // 
            this.lblEventON.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEventON.AutoSize = true;
            this.lblEventON.Location = new System.Drawing.Point(5, 117);
            this.lblEventON.Margin = new System.Windows.Forms.Padding(5);
            this.lblEventON.Name = "lblEventON";
            this.lblEventON.Size = new System.Drawing.Size(68, 13);
            this.lblEventON.TabIndex = 2;
            this.lblEventON.Text = "Ereignis EIN:";
            // 
            // txtDescription
            // 
            this.txtDescription.BackColor = System.Drawing.SystemColors.Window;
            this.txtDescription.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.txtDescription.BackColorNormal = System.Drawing.SystemColors.Window;
            this.tableLayoutPanel1.SetColumnSpan(this.txtDescription, 9);
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.Location = new System.Drawing.Point(96, 29);
            this.txtDescription.MaxLength = 100;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(391, 20);
            this.txtDescription.TabIndex = 15;
            this.txtDescription.EditEnd += new System.ComponentModel.CancelEventHandler(this.txtDescription_EditEnd);
            // 
            // lblHysteresisOn
            // 
            this.lblHysteresisOn.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblHysteresisOn, 2);
            this.lblHysteresisOn.Location = new System.Drawing.Point(263, 90);
            this.lblHysteresisOn.Margin = new System.Windows.Forms.Padding(3, 15, 3, 0);
            this.lblHysteresisOn.Name = "lblHysteresisOn";
            this.lblHysteresisOn.Size = new System.Drawing.Size(67, 13);
            this.lblHysteresisOn.TabIndex = 18;
            this.lblHysteresisOn.Text = "Hysterese (*)";
            // 
            // lblIcon
            // 
            this.lblIcon.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblIcon, 2);
            this.lblIcon.Location = new System.Drawing.Point(96, 90);
            this.lblIcon.Margin = new System.Windows.Forms.Padding(3, 15, 3, 0);
            this.lblIcon.Name = "lblIcon";
            this.lblIcon.Size = new System.Drawing.Size(28, 13);
            this.lblIcon.TabIndex = 19;
            this.lblIcon.Text = "Icon";
            // 
            // numHysteresisOn
            // 
            this.numHysteresisOn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numHysteresisOn.AutoSize = true;
            this.numHysteresisOn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numHysteresisOn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numHysteresisOn.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numHysteresisOn.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numHysteresisOn.IsEdit = true;
            this.numHysteresisOn.Location = new System.Drawing.Point(263, 113);
            this.numHysteresisOn.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.numHysteresisOn.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numHysteresisOn.Name = "numHysteresisOn";
            this.numHysteresisOn.RoundToIncrement = false;
            this.numHysteresisOn.Size = new System.Drawing.Size(41, 20);
            this.numHysteresisOn.SpinRound = false;
            this.numHysteresisOn.TabIndex = 20;
            this.numHysteresisOn.Unit = "";
            this.numHysteresisOn.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.numHysteresisOn.EditEnd += new System.ComponentModel.CancelEventHandler(this.numHysteresisOn_EditEnd);
            // 
            // numHysteresisOff
            // 
            this.numHysteresisOff.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numHysteresisOff.AutoSize = true;
            this.numHysteresisOff.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numHysteresisOff.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numHysteresisOff.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numHysteresisOff.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numHysteresisOff.IsEdit = true;
            this.numHysteresisOff.Location = new System.Drawing.Point(263, 140);
            this.numHysteresisOff.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.numHysteresisOff.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numHysteresisOff.Name = "numHysteresisOff";
            this.numHysteresisOff.RoundToIncrement = false;
            this.numHysteresisOff.Size = new System.Drawing.Size(41, 20);
            this.numHysteresisOff.SpinRound = false;
            this.numHysteresisOff.TabIndex = 21;
            this.numHysteresisOff.Unit = "";
            this.numHysteresisOff.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.numHysteresisOff.EditEnd += new System.ComponentModel.CancelEventHandler(this.numHysteresisOff_EditEnd);
            // 
            // lblShowInLog
            // 
            this.lblShowInLog.AutoSize = true;
            this.lblShowInLog.Location = new System.Drawing.Point(389, 90);
            this.lblShowInLog.Margin = new System.Windows.Forms.Padding(3, 15, 3, 0);
            this.lblShowInLog.Name = "lblShowInLog";
            this.lblShowInLog.Size = new System.Drawing.Size(98, 13);
            this.lblShowInLog.TabIndex = 22;
            this.lblShowInLog.Text = "Logbucheintrag (**)";
            // 
            // chkLogEventON
            // 
            this.chkLogEventON.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkLogEventON.AutoSize = true;
            this.chkLogEventON.Location = new System.Drawing.Point(389, 115);
            this.chkLogEventON.Name = "chkLogEventON";
            this.chkLogEventON.Size = new System.Drawing.Size(71, 17);
            this.chkLogEventON.TabIndex = 23;
            this.chkLogEventON.Text = "Erzeugen";
            this.chkLogEventON.UseVisualStyleBackColor = true;
            this.chkLogEventON.CheckedChanged += new System.EventHandler(this.chkLogEventON_OFF_CheckedChanged);
            // 
            // chkLogEventOff
            // 
            this.chkLogEventOff.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkLogEventOff.AutoSize = true;
            this.chkLogEventOff.Location = new System.Drawing.Point(389, 142);
            this.chkLogEventOff.Name = "chkLogEventOff";
            this.chkLogEventOff.Size = new System.Drawing.Size(71, 17);
            this.chkLogEventOff.TabIndex = 25;
            this.chkLogEventOff.Text = "Erzeugen";
            this.chkLogEventOff.UseVisualStyleBackColor = true;
            this.chkLogEventOff.CheckedChanged += new System.EventHandler(this.chkLogEventON_OFF_CheckedChanged);
            // 
            // lblSeconds
            // 
            this.lblSeconds.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSeconds.AutoSize = true;
            this.lblSeconds.Location = new System.Drawing.Point(305, 117);
            this.lblSeconds.Margin = new System.Windows.Forms.Padding(1, 0, 3, 0);
            this.lblSeconds.Name = "lblSeconds";
            this.lblSeconds.Size = new System.Drawing.Size(63, 13);
            this.lblSeconds.TabIndex = 26;
            this.lblSeconds.Text = "~Sekunden";
            // 
            // lblSeconds2
            // 
            this.lblSeconds2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSeconds2.AutoSize = true;
            this.lblSeconds2.Location = new System.Drawing.Point(305, 144);
            this.lblSeconds2.Margin = new System.Windows.Forms.Padding(1, 0, 3, 0);
            this.lblSeconds2.Name = "lblSeconds2";
            this.lblSeconds2.Size = new System.Drawing.Size(63, 13);
            this.lblSeconds2.TabIndex = 27;
            this.lblSeconds2.Text = "~Sekunden";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.tableLayoutPanel1.SetColumnSpan(this.panel1, 9);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(96, 106);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(391, 1);
            this.panel1.TabIndex = 28;
            // 
            // lblDescription
            // 
            this.lblDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(5, 32);
            this.lblDescription.Margin = new System.Windows.Forms.Padding(5);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(75, 13);
            this.lblDescription.TabIndex = 14;
            this.lblDescription.Text = "Beschreibung:";
            // 
            // lblText
            // 
            this.lblText.AutoSize = true;
            this.lblText.Location = new System.Drawing.Point(160, 90);
            this.lblText.Margin = new System.Windows.Forms.Padding(3, 15, 3, 0);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(28, 13);
            this.lblText.TabIndex = 31;
            this.lblText.Text = "Text";
            // 
            // txtTextOn
            // 
            this.txtTextOn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTextOn.BackColor = System.Drawing.SystemColors.Window;
            this.txtTextOn.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.txtTextOn.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtTextOn.Location = new System.Drawing.Point(160, 113);
            this.txtTextOn.MaxLength = 50;
            this.txtTextOn.Name = "txtTextOn";
            this.txtTextOn.Size = new System.Drawing.Size(82, 20);
            this.txtTextOn.TabIndex = 32;
            this.txtTextOn.EditEnd += new System.ComponentModel.CancelEventHandler(this.txtTextOn_EditEnd);
            // 
            // txtTextOff
            // 
            this.txtTextOff.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTextOff.BackColor = System.Drawing.SystemColors.Window;
            this.txtTextOff.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.txtTextOff.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtTextOff.Location = new System.Drawing.Point(160, 140);
            this.txtTextOff.MaxLength = 50;
            this.txtTextOff.Name = "txtTextOff";
            this.txtTextOff.Size = new System.Drawing.Size(82, 20);
            this.txtTextOff.TabIndex = 33;
            this.txtTextOff.EditEnd += new System.ComponentModel.CancelEventHandler(this.txtTextOff_EditEnd);
            // 
            // lblName
            // 
            this.lblName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(5, 6);
            this.lblName.Margin = new System.Windows.Forms.Padding(5);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(38, 13);
            this.lblName.TabIndex = 34;
            this.lblName.Text = "Name:";
            // 
            // lblGarage
            // 
            this.lblGarage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGarage.AutoSize = true;
            this.lblGarage.Location = new System.Drawing.Point(3, 57);
            this.lblGarage.Name = "lblGarage";
            this.lblGarage.Size = new System.Drawing.Size(87, 13);
            this.lblGarage.TabIndex = 36;
            this.lblGarage.Text = "Werkstattmodus:";
            // 
            // chkGarage
            // 
            this.chkGarage.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.chkGarage, 9);
            this.chkGarage.Location = new System.Drawing.Point(96, 55);
            this.chkGarage.Name = "chkGarage";
            this.chkGarage.Size = new System.Drawing.Size(263, 17);
            this.chkGarage.TabIndex = 37;
            this.chkGarage.Text = "Mit 'Ereignis EIN' den Werkstattmodus einschalten";
            this.chkGarage.UseVisualStyleBackColor = true;
            this.chkGarage.CheckedChanged += new System.EventHandler(this.chkGarage_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.groupBox1.BorderColor = System.Drawing.Color.Empty;
            this.groupBox1.BorderVisible = false;
            this.groupBox1.BorderWidth = 1F;
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(6);
            this.groupBox1.Size = new System.Drawing.Size(502, 189);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "~name";
            // 
            // ctrlBasicEventProperties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "ctrlBasicEventProperties";
            this.Size = new System.Drawing.Size(502, 306);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numHysteresisOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHysteresisOff)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Event1 and Event2 select the Ev1 or Ev2 fields of the profile row.
        /// </summary>
        public enum EventTypes : int
        {
            Event1 = 1,
            Event2 = 2,
        }
    }
}
