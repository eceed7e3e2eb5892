/*
 * Shows a column of picture check boxes that lets the user pick a combination of connection
 * drivers, read and written as one MEKM3.ConnectionDrivers flag set through Value. The constructor
 * gives each box its driver flag, translated label and icon. SetAutoSums then stores the driver
 * table and hides the boxes for drivers it does not mark valid. It must run before Value is set to
 * anything non-zero, because the setter masks against that table. SetEnabledStyles locks or frees
 * boxes for one hardware connection type, and every box's CheckedChanged is funnelled into the
 * single ValueChanged event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RwExplorer;
using MekmTranslator;

namespace SolreVik
{
    public partial class ctrlHwConnections : UserControl
    {
        /// <summary>
        /// Null until SetAutoSums runs. The Value setter reads its ValidConnections for any
        /// non-zero value.
        /// </summary>
        private MEKM3.MekmAutoSums AutoSums;
        /// <summary>
        /// Only these boxes take part in Value, in the order the setter visits them. chkGSM and
        /// chkSMS are left out, so they never add to Value or follow it.
        /// </summary>
        private MEKM3.ctrlPictureCheckBox[] OrderConnectionCheckBox;

        /// <summary>
        /// Raised once for each box whose check state changes, whether by the user or by the Value
        /// setter, so one assignment to Value can raise it several times in a row.
        /// </summary>
        public event EventHandler ValueChanged;

        public ctrlHwConnections()
        {
            InitializeComponent();

            this.OrderConnectionCheckBox = new MEKM3.ctrlPictureCheckBox[] {
                                                                                this.chkDirect,
                                                                                this.chkSerialPoll,
                                                                                this.chkBluetooth,
                                                                                this.chkWlan,
                                                                                this.chkEvroLin,
                                                                                this.chkFile,
                                                                                this.chkMail,
                                                                                this.chkActiveSync,
                                                                                this.chkAuto
                                                                            };

            // Each Tag holds the box's driver flag boxed as int, which the Value getter and setter
            // cast back to ConnectionDrivers. GSM and SMS get 0, so they match no flag.
            this.chkActiveSync.Tag = (int)MEKM3.ConnectionDrivers.ForwardToActiveSync;
            this.chkSerialPoll.Tag = (int)MEKM3.ConnectionDrivers.SerialPoll;
            this.chkBluetooth.Tag = (int)MEKM3.ConnectionDrivers.Bluetooth;
            this.chkDirect.Tag = (int)MEKM3.ConnectionDrivers.Direct;
            this.chkFile.Tag = (int)MEKM3.ConnectionDrivers.ForwardToFile;
            this.chkGSM.Tag = 0;
            this.chkMail.Tag = (int)MEKM3.ConnectionDrivers.ForwardToMail;
            this.chkSMS.Tag = 0;
            this.chkWlan.Tag = (int)MEKM3.ConnectionDrivers.WLAN;
            this.chkEvroLin.Tag = (int)MEKM3.ConnectionDrivers.EvroLin;
            this.chkAuto.Tag = (int)MEKM3.ConnectionDrivers.Auto;


            // Labels come from the translator's text for each enum member. GSM and SMS keep fixed
            // text because they have no driver value to translate.
            this.chkActiveSync.Text = MekmLanguages.TranslateEnum(MEKM3.ConnectionDrivers.ForwardToActiveSync);
            this.chkSerialPoll.Text = MekmLanguages.TranslateEnum(MEKM3.ConnectionDrivers.SerialPoll);
            this.chkBluetooth.Text = MekmLanguages.TranslateEnum(MEKM3.ConnectionDrivers.Bluetooth);
            this.chkDirect.Text = MekmLanguages.TranslateEnum(MEKM3.ConnectionDrivers.Direct);
            this.chkFile.Text = MekmLanguages.TranslateEnum(MEKM3.ConnectionDrivers.ForwardToFile);
            this.chkGSM.Text = "GSM";
            this.chkMail.Text = MekmLanguages.TranslateEnum(MEKM3.ConnectionDrivers.ForwardToMail);
            this.chkSMS.Text = "SMS";
            this.chkWlan.Text = MekmLanguages.TranslateEnum(MEKM3.ConnectionDrivers.WLAN);
            this.chkEvroLin.Text = MekmLanguages.TranslateEnum(MEKM3.ConnectionDrivers.EvroLin);
            this.chkAuto.Text = MekmLanguages.TranslateEnum(MEKM3.ConnectionDrivers.Auto);


            // Icons are set here, since the designer leaves every Image null.
            this.chkActiveSync.Image = MEKM3.DbIcons.MekmManagerIcons.ConnActiveSync.ToBitmap();
            this.chkSerialPoll.Image = MEKM3.DbIcons.MekmManagerIcons.ConnSerialPoll.ToBitmap();
            this.chkBluetooth.Image = MEKM3.DbIcons.MekmManagerIcons.ConnBluetooth.ToBitmap();
            this.chkDirect.Image = MEKM3.DbIcons.MekmManagerIcons.ConnDirect.ToBitmap();
            this.chkFile.Image = MEKM3.DbIcons.MekmManagerIcons.ConnFile.ToBitmap();
            this.chkGSM.Image = MEKM3.DbIcons.MekmManagerIcons.ConnGsm.ToBitmap();
            this.chkMail.Image = MEKM3.DbIcons.MekmManagerIcons.ConnMail.ToBitmap();
            this.chkSMS.Image = MEKM3.DbIcons.MekmManagerIcons.ConnSms.ToBitmap();
            this.chkWlan.Image = MEKM3.DbIcons.MekmManagerIcons.ConnWlan.ToBitmap();
            this.chkEvroLin.Image = MEKM3.DbIcons.MekmManagerIcons.ConnEvroLin.ToBitmap();
            this.chkAuto.Image = MEKM3.DbIcons.MekmManagerIcons.ConnAuto.ToBitmap();
        }

        /// <summary>
        /// Must be called before the Value setter receives a non-zero value. Hiding a box does not
        /// remove it from the order array, so Value still reads and sets its check state.
        /// </summary>
        public void SetAutoSums(MEKM3.MekmAutoSums AutoSums)
        {
            this.AutoSums = AutoSums;


            // ActiveSync, GSM, SMS and Mail are always hidden and File is always shown. Direct and
            // Auto are not touched and keep their designer visibility. The top-down flow panel
            // closes the gap left by each hidden box.
            this.chkActiveSync.Visible = false;
            this.chkSerialPoll.Visible = AutoSums.DriverSerialPoll.Valid;
            this.chkBluetooth.Visible = AutoSums.DriverBluetooth.Valid;
            this.chkFile.Visible = true;
            this.chkGSM.Visible = false;
            this.chkSMS.Visible = false;
            this.chkMail.Visible = false;
            this.chkWlan.Visible = AutoSums.DriverWlan.Valid;
            this.chkEvroLin.Visible = AutoSums.DriverEvroLin.Valid;
        }


        /// <summary>
        /// For example, with chkDirect and chkWlan checked the getter returns Direct | WLAN, and
        /// with nothing checked it returns 0.
        /// </summary>
        public MEKM3.ConnectionDrivers Value
        {
            get
            {
                MEKM3.ConnectionDrivers rt = 0;

                foreach (MEKM3.ctrlPictureCheckBox cb in this.OrderConnectionCheckBox)
                {
                    if (cb.Checked)
                    {
                        // Because the flags are OR-ed together, the result does not depend on the
                        // order of the array.
                        rt |= (MEKM3.ConnectionDrivers)cb.Tag;
                    }
                }

                return rt;
            }

            set
            {
                MEKM3.ConnectionDrivers MasterCommType = value;
                // A zero value skips the mask, so clearing all boxes works even before
                // SetAutoSums. Any other value drops the driver flags missing from
                // ValidConnections, so reading Value back can return fewer flags than were
                // assigned.
                if (MasterCommType != 0)
                {
                    MasterCommType &= AutoSums.ValidConnections;
                }

                foreach (MEKM3.ctrlPictureCheckBox cb in this.OrderConnectionCheckBox)
                {
                    // A box is checked when its flag overlaps the masked value. For example,
                    // assigning WLAN | Bluetooth while ValidConnections lacks Bluetooth checks
                    // only chkWlan and unchecks every other box in the array.
                    bool bVis = (MasterCommType & ((MEKM3.ConnectionDrivers)cb.Tag)) > 0;
                    // Boxes already in the wanted state are left alone, so only real changes reach
                    // chk_CheckedChanged.
                    if (cb.Checked != bVis)
                    {
                        cb.Checked = bVis;
                    }
                }
            }
        }

        /// <summary>
        /// The box matching the hardware's own connection gets ToggledOnToOff. chkDirect is
        /// Disabled for every listed type except Direct, and the other boxes
        /// are enabled. chkAuto, chkGSM and chkSMS are never changed here.
        /// </summary>
        public void SetEnabledStyles(MEKM3.HardwareConnectionTypes ForHardwareType)
        {
            // Named hardware cases free the other boxes through Enabled and lock or toggle the
            // chosen ones through EnabledState. Any type not listed falls to default, which
            // enables every handled box, chkDirect included.
            switch (ForHardwareType)
            {
                case MEKM3.HardwareConnectionTypes.Direct:
                    this.chkDirect.EnabledState = MEKM3.ctrlPictureCheckBox.EnabledStates.ToggledOnToOff;
                    this.chkSerialPoll.Enabled = true;
                    this.chkBluetooth.Enabled = true;
                    this.chkWlan.Enabled = true;
                    this.chkEvroLin.Enabled = true;
                    this.chkFile.Enabled = true;
                    this.chkMail.Enabled = true;
                    this.chkActiveSync.Enabled = true;

                    break;
                case MEKM3.HardwareConnectionTypes.SerialPoll:
                    this.chkDirect.EnabledState = MEKM3.ctrlPictureCheckBox.EnabledStates.Disabled;
                    this.chkSerialPoll.EnabledState = MEKM3.ctrlPictureCheckBox.EnabledStates.ToggledOnToOff;
                    this.chkBluetooth.Enabled = true;
                    this.chkWlan.Enabled = true;
                    this.chkEvroLin.Enabled = true;
                    this.chkFile.Enabled = true;
                    this.chkMail.Enabled = true;
                    this.chkActiveSync.Enabled = true;

                    break;
                case MEKM3.HardwareConnectionTypes.Bluetooth:
                    this.chkDirect.EnabledState = MEKM3.ctrlPictureCheckBox.EnabledStates.Disabled;
                    this.chkSerialPoll.Enabled = true;
                    this.chkBluetooth.EnabledState = MEKM3.ctrlPictureCheckBox.EnabledStates.ToggledOnToOff;
                    this.chkWlan.Enabled = true;
                    this.chkEvroLin.Enabled = true;
                    this.chkFile.Enabled = true;
                    this.chkMail.Enabled = true;
                    this.chkActiveSync.Enabled = true;

                    break;
                case MEKM3.HardwareConnectionTypes.WLAN:
                    this.chkDirect.EnabledState = MEKM3.ctrlPictureCheckBox.EnabledStates.Disabled;
                    this.chkSerialPoll.Enabled = true;
                    this.chkBluetooth.Enabled = true;
                    this.chkWlan.EnabledState = MEKM3.ctrlPictureCheckBox.EnabledStates.ToggledOnToOff;
                    this.chkEvroLin.Enabled = true;
                    this.chkFile.Enabled = true;
                    this.chkMail.Enabled = true;
                    this.chkActiveSync.Enabled = true;

                    break;
                case MEKM3.HardwareConnectionTypes.EvroLin:
                    this.chkDirect.EnabledState = MEKM3.ctrlPictureCheckBox.EnabledStates.Disabled;
                    this.chkSerialPoll.Enabled = true;
                    this.chkBluetooth.Enabled = true;
                    this.chkWlan.Enabled = true;
                    this.chkEvroLin.EnabledState = MEKM3.ctrlPictureCheckBox.EnabledStates.ToggledOnToOff;
                    this.chkFile.Enabled = true;
                    this.chkMail.Enabled = true;
                    this.chkActiveSync.Enabled = true;

                    break;
                // _All (no single connection) disables every box that this method handles.
                case MEKM3.HardwareConnectionTypes._All:
                    this.chkDirect.EnabledState = MEKM3.ctrlPictureCheckBox.EnabledStates.Disabled;
                    this.chkSerialPoll.EnabledState = MEKM3.ctrlPictureCheckBox.EnabledStates.Disabled;
                    this.chkBluetooth.EnabledState = MEKM3.ctrlPictureCheckBox.EnabledStates.Disabled;
                    this.chkWlan.EnabledState = MEKM3.ctrlPictureCheckBox.EnabledStates.Disabled;
                    this.chkEvroLin.EnabledState = MEKM3.ctrlPictureCheckBox.EnabledStates.Disabled;
                    this.chkFile.EnabledState = MEKM3.ctrlPictureCheckBox.EnabledStates.Disabled;
                    this.chkMail.EnabledState = MEKM3.ctrlPictureCheckBox.EnabledStates.Disabled;
                    this.chkActiveSync.EnabledState = MEKM3.ctrlPictureCheckBox.EnabledStates.Disabled;

                    break;
                default:
                    this.chkDirect.Enabled = true;
                    this.chkSerialPoll.Enabled = true;
                    this.chkBluetooth.Enabled = true;
                    this.chkWlan.Enabled = true;
                    this.chkEvroLin.Enabled = true;
                    this.chkFile.Enabled = true;
                    this.chkMail.Enabled = true;
                    this.chkActiveSync.Enabled = true;

                    break;
            }
        }

        /// <summary>
        /// Shared by all eleven boxes. It forwards a change as ValueChanged, with this control as
        /// sender and the box's own EventArgs. The null check skips raising the event when no
        /// handler is attached.
        /// </summary>
        private void chk_CheckedChanged(object sender, EventArgs e)
        {
            if(this.ValueChanged != null)
            {
                this.ValueChanged(this, e);
            }
        }
    }
}
