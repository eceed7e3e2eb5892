using System;
using System.Drawing;
using System.Windows.Forms;
using RwExplorer;
using LannezoTranslator;

namespace SolreVik
{
    public partial class ctrlHwConnections : UserControl
    {
        private LANNEZO3.LannezoAutoSums AutoSums;
        private LANNEZO3.ctrlPictureCheckBox[] OrderConnectionCheckBox;

        public event EventHandler ValueChanged;

        public ctrlHwConnections()
        {
            InitializeComponent();

            // Value reads and writes only these nine boxes. chkGSM and chkSMS are left out and
            // never affect it, although their CheckedChanged still raises ValueChanged.
            this.OrderConnectionCheckBox = new LANNEZO3.ctrlPictureCheckBox[] {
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

            // Each Tag is boxed as an int. Value unboxes it straight to ConnectionDrivers, which
            // works only while that enum's underlying type is int.
            this.chkActiveSync.Tag = (int)LANNEZO3.ConnectionDrivers.ActiveSync;
            this.chkSerialPoll.Tag = (int)LANNEZO3.ConnectionDrivers.SerialPoll;
            this.chkBluetooth.Tag = (int)LANNEZO3.ConnectionDrivers.Bluetooth;
            this.chkDirect.Tag = (int)LANNEZO3.ConnectionDrivers.Direct;
            this.chkFile.Tag = (int)LANNEZO3.ConnectionDrivers.File;
            // A zero tag adds no bit to Value and matches no bit when Value is set.
            this.chkGSM.Tag = (int)0;
            this.chkMail.Tag = (int)LANNEZO3.ConnectionDrivers.Mail;
            this.chkSMS.Tag = (int)0;
            this.chkWlan.Tag = (int)LANNEZO3.ConnectionDrivers.Wlan;
            this.chkEvroLin.Tag = (int)LANNEZO3.ConnectionDrivers.EvroLin;
            this.chkAuto.Tag = (int)LANNEZO3.ConnectionDrivers.Auto;


            this.chkActiveSync.Text = LannezoLanguages.TranslateEnum(LANNEZO3.ConnectionDrivers.ActiveSync);
            this.chkSerialPoll.Text = LannezoLanguages.TranslateEnum(LANNEZO3.ConnectionDrivers.SerialPoll);
            this.chkBluetooth.Text = LannezoLanguages.TranslateEnum(LANNEZO3.ConnectionDrivers.Bluetooth);
            this.chkDirect.Text = LannezoLanguages.TranslateEnum(LANNEZO3.ConnectionDrivers.Direct);
            this.chkFile.Text = LannezoLanguages.TranslateEnum(LANNEZO3.ConnectionDrivers.File);
            this.chkGSM.Text = "GSM";
            this.chkMail.Text = LannezoLanguages.TranslateEnum(LANNEZO3.ConnectionDrivers.Mail);
            this.chkSMS.Text = "SMS";
            this.chkWlan.Text = LannezoLanguages.TranslateEnum(LANNEZO3.ConnectionDrivers.Wlan);
            this.chkEvroLin.Text = LannezoLanguages.TranslateEnum(LANNEZO3.ConnectionDrivers.EvroLin);
            this.chkAuto.Text = LannezoLanguages.TranslateEnum(LANNEZO3.ConnectionDrivers.Auto);


            this.chkActiveSync.Image = LANNEZO3.DbIcons.LannezoManagerIcons.ConnActiveSync.ToBitmap();
            this.chkSerialPoll.Image = LANNEZO3.DbIcons.LannezoManagerIcons.ConnSerialPoll.ToBitmap();
            this.chkBluetooth.Image = LANNEZO3.DbIcons.LannezoManagerIcons.ConnBluetooth.ToBitmap();
            this.chkDirect.Image = LANNEZO3.DbIcons.LannezoManagerIcons.ConnDirect.ToBitmap();
            this.chkFile.Image = LANNEZO3.DbIcons.LannezoManagerIcons.ConnFile.ToBitmap();
            this.chkGSM.Image = LANNEZO3.DbIcons.LannezoManagerIcons.ConnGsm.ToBitmap();
            this.chkMail.Image = LANNEZO3.DbIcons.LannezoManagerIcons.ConnMail.ToBitmap();
            this.chkSMS.Image = LANNEZO3.DbIcons.LannezoManagerIcons.ConnSms.ToBitmap();
            this.chkWlan.Image = LANNEZO3.DbIcons.LannezoManagerIcons.ConnWlan.ToBitmap();
            this.chkEvroLin.Image = LANNEZO3.DbIcons.LannezoManagerIcons.ConnEvroLin.ToBitmap();
            this.chkAuto.Image = LANNEZO3.DbIcons.LannezoManagerIcons.ConnAuto.ToBitmap();
        }

        public void SetAutoSums(LANNEZO3.LannezoAutoSums AutoSums)
        {
            this.AutoSums = AutoSums;


            // Hiding a box does not remove it from Value, so a hidden box can still be read or
            // checked there. chkDirect and chkAuto are not touched here.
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


        public LANNEZO3.ConnectionDrivers Value
        {
            get
            {
                // With no box checked, the result is 0.
                LANNEZO3.ConnectionDrivers rt = 0;

                foreach (LANNEZO3.ctrlPictureCheckBox cb in this.OrderConnectionCheckBox)
                {
                    if (cb.Checked)
                    {
                        rt |= (LANNEZO3.ConnectionDrivers)cb.Tag;
                    }
                }

                return rt;
            }

            set
            {
                LANNEZO3.ConnectionDrivers MasterCommType = value;
                // Zero skips the mask, so setting Value to 0 clears every box and works even
                // before SetAutoSums has been called.
                if (MasterCommType != 0)
                {
                    // Masking drops every driver that AutoSums does not allow. For example,
                    // Direct|Wlan with Wlan missing from ValidConnections checks only Direct.
                    // SetAutoSums must have run before this point, or AutoSums is still null here.
                    MasterCommType &= AutoSums.ValidConnections;
                }

                foreach (LANNEZO3.ctrlPictureCheckBox cb in this.OrderConnectionCheckBox)
                {
                    // A box is checked when its tag shares any bit with the masked value.
                    bool bVis = (MasterCommType & ((LANNEZO3.ConnectionDrivers)cb.Tag)) > 0;
                    // Only boxes whose state differs are written.
                    if (cb.Checked != bVis)
                    {
                        cb.Checked = bVis;
                    }
                }
            }
        }

        /// <summary>
        /// The box matching the hardware's own connection gets ToggledOnToOff. chkDirect is
        /// Disabled for every listed type except Default and LannezoAdapter, and the other boxes
        /// are enabled. chkAuto, chkGSM and chkSMS are never changed here.
        /// </summary>
        public void SetEnabledStyles(LANNEZO3.HardwareConnectionTypes ForHardwareType)
        {
            switch (ForHardwareType)
            {
                case LANNEZO3.HardwareConnectionTypes.Default:
                case LANNEZO3.HardwareConnectionTypes.LannezoAdapter:
                    this.chkDirect.EnabledState = LANNEZO3.ctrlPictureCheckBox.EnabledStates.ToggledOnToOff;
                    this.chkSerialPoll.Enabled = true;
                    this.chkBluetooth.Enabled = true;
                    this.chkWlan.Enabled = true;
                    this.chkEvroLin.Enabled = true;
                    this.chkFile.Enabled = true;
                    this.chkMail.Enabled = true;
                    this.chkActiveSync.Enabled = true;

                    break;
                case LANNEZO3.HardwareConnectionTypes.RadioDevice:
                    this.chkDirect.EnabledState = LANNEZO3.ctrlPictureCheckBox.EnabledStates.Disabled;
                    this.chkSerialPoll.EnabledState = LANNEZO3.ctrlPictureCheckBox.EnabledStates.ToggledOnToOff;
                    this.chkBluetooth.Enabled = true;
                    this.chkWlan.Enabled = true;
                    this.chkEvroLin.Enabled = true;
                    this.chkFile.Enabled = true;
                    this.chkMail.Enabled = true;
                    this.chkActiveSync.Enabled = true;

                    break;
                case LANNEZO3.HardwareConnectionTypes.Bluetooth:
                    this.chkDirect.EnabledState = LANNEZO3.ctrlPictureCheckBox.EnabledStates.Disabled;
                    this.chkSerialPoll.Enabled = true;
                    this.chkBluetooth.EnabledState = LANNEZO3.ctrlPictureCheckBox.EnabledStates.ToggledOnToOff;
                    this.chkWlan.Enabled = true;
                    this.chkEvroLin.Enabled = true;
                    this.chkFile.Enabled = true;
                    this.chkMail.Enabled = true;
                    this.chkActiveSync.Enabled = true;

                    break;
                case LANNEZO3.HardwareConnectionTypes.Wlan:
                // Wlan and SynchModule lock the same box.
                case LANNEZO3.HardwareConnectionTypes.SynchModule:
                    this.chkDirect.EnabledState = LANNEZO3.ctrlPictureCheckBox.EnabledStates.Disabled;
                    this.chkSerialPoll.Enabled = true;
                    this.chkBluetooth.Enabled = true;
                    this.chkWlan.EnabledState = LANNEZO3.ctrlPictureCheckBox.EnabledStates.ToggledOnToOff;
                    this.chkEvroLin.Enabled = true;
                    this.chkFile.Enabled = true;
                    this.chkMail.Enabled = true;
                    this.chkActiveSync.Enabled = true;

                    break;
                case LANNEZO3.HardwareConnectionTypes.EvroLin:
                    this.chkDirect.EnabledState = LANNEZO3.ctrlPictureCheckBox.EnabledStates.Disabled;
                    this.chkSerialPoll.Enabled = true;
                    this.chkBluetooth.Enabled = true;
                    this.chkWlan.Enabled = true;
                    this.chkEvroLin.EnabledState = LANNEZO3.ctrlPictureCheckBox.EnabledStates.ToggledOnToOff;
                    this.chkFile.Enabled = true;
                    this.chkMail.Enabled = true;
                    this.chkActiveSync.Enabled = true;

                    break;
                // Import disables every box that this method handles.
                case LANNEZO3.HardwareConnectionTypes.Import:
                    this.chkDirect.EnabledState = LANNEZO3.ctrlPictureCheckBox.EnabledStates.Disabled;
                    this.chkSerialPoll.EnabledState = LANNEZO3.ctrlPictureCheckBox.EnabledStates.Disabled;
                    this.chkBluetooth.EnabledState = LANNEZO3.ctrlPictureCheckBox.EnabledStates.Disabled;
                    this.chkWlan.EnabledState = LANNEZO3.ctrlPictureCheckBox.EnabledStates.Disabled;
                    this.chkEvroLin.EnabledState = LANNEZO3.ctrlPictureCheckBox.EnabledStates.Disabled;
                    this.chkFile.EnabledState = LANNEZO3.ctrlPictureCheckBox.EnabledStates.Disabled;
                    this.chkMail.EnabledState = LANNEZO3.ctrlPictureCheckBox.EnabledStates.Disabled;
                    this.chkActiveSync.EnabledState = LANNEZO3.ctrlPictureCheckBox.EnabledStates.Disabled;

                    break;
                // Any other type enables all boxes and locks none.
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
        /// This handler is shared by all eleven boxes. It forwards the original EventArgs with this
        /// control as sender, so subscribers get one event for each box that changes.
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
