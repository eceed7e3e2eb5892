/*
 * Dialog that loads the global communicator settings into controls for the port, cable type and
 * order, debug and FTDI flags, then writes them back on OK. The constructor fills the controls
 * from CommanderGlobalSettings.Settings and fixes the window height. The port selector's events
 * then enable or force the cable options according to the detected device type. btnOK_Click copies
 * the controls into the same settings object, saves it and calls
 * CommanderGlobalSettings.InitSettings before closing with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MekmTranslator;
using MEKM3;
using static MEKM3.PortsFTDI;

namespace MEKM_Communicator
{
    public partial class frmConfigComPort : TransForm
    {
        public frmConfigComPort()
        {
            this.InitializeComponent();
            this.Translate();
            this.lblSearch.Text = "";
            // Holding Shift and Control together while the dialog is created sets AdminMode, which
            // keeps the debug and FTDI rows visible further down.
            if ((ModifierKeys & (Keys.Shift | Keys.Control)) == (Keys.Shift | Keys.Control)) AdminMode = true;

            settings = CommanderGlobalSettings.Settings;

            // If selecting the stored port throws ObveNorException, the selector is left with no
            // selection (index -1).
            try
            {
                rwportDirectPort.SelectedPortName = settings.DirectPort;
            }
            catch (ObveNor.ObveNorException)
            {
                rwportDirectPort.SelectedIndex = -1;
            }
            optCable.Image = MEKM3.DbIcons.MekmManagerIcons.ConnDirect.ToBitmap();
            optInfrared.Image = MEKM3.DbIcons.MekmManagerIcons.ConnInfrared.ToBitmap();
            optCable.Checked = !settings.InfraredMode;
            optInfrared.Checked = settings.InfraredMode;
            chkAskForCableOrders.Checked = !settings.AutoOrder;
            // Height is the window frame (Height minus ClientSize.Height) plus the group and
            // OK/Cancel rows with their margins, the form padding and 6 extra pixels. It becomes
            // both the minimum and the maximum height, so only the width can be resized.
            int optimalheight = Height - ClientSize.Height + groupPortSettings.Height + groupPortSettings.Margin.Vertical + tableLayoutOkCancel.Height + tableLayoutOkCancel.Margin.Vertical + this.Padding.Vertical + 6;
            
            chkDebug.Checked = settings.DebugMode;
            chkFTDI.Checked = settings.UseFTDIMode;
            // The debug and FTDI rows are hidden only when debug is off, FTDI is on and AdminMode
            // is false. The height then shrinks by the taller of the label pair or the checkbox
            // pair, margins included. Otherwise both rows stay visible and the "~FTDI" texts are
            // replaced with "FTDI".
            if (!chkDebug.Checked && chkFTDI.Checked && !AdminMode)
            {
                optimalheight -= (Math.Max(lblDebug.Height + lblDebug.Margin.Vertical + lblFTDI.Height + 
                    lblFTDI.Margin.Vertical, chkDebug.Height + chkDebug.Margin.Vertical + chkFTDI.Height + 
                    chkFTDI.Margin.Vertical));
                lblDebug.Visible = false;
                chkDebug.Visible = false;
                lblFTDI.Visible = false;
                chkFTDI.Visible = false;
            }
            else
            {
                lblDebug.Visible = true;
                chkDebug.Visible = true;
                lblFTDI.Text = "FTDI";
                chkFTDI.Text = "FTDI";
                lblFTDI.Visible = true;
                chkFTDI.Visible = true;
            }

            this.MinimumSize = new Size(groupPortSettings.Width + 40, optimalheight);
            this.MaximumSize = new Size(int.MaxValue, optimalheight);
            this.Width = groupPortSettings.Width + 40;

            // Docking is set only after the widths have been read from groupPortSettings.Width
            // above.
            groupPortSettings.Dock = DockStyle.Fill;
            rwportDirectPort.Dock = DockStyle.Fill;
        }

        private void rwportDirectPort_PortSearch(object sender, PortsSearchEventArgs e)
        {
            // Shows the friendly name followed by one dot per try, so TryCount 3 gives the name
            // plus "..."; a TryCount of zero clears the label.
            if (e.TryCount > 0)
                this.lblSearch.Text = e.FriendlyName + new string('.', (int)e.TryCount);
            else this.lblSearch.Text = "";
        }

        private void rwportDirectPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no selection, OK is enabled and the cable options keep their current state.
            // TableReader or Invalid disables OK and both options. ProgramCable forces the
            // standard cable, InfraredCable forces infrared, and Unknown combinations or any other
            // value enable everything.
            if (rwportDirectPort.SelectedIndex != -1)
            {
                switch (rwportDirectPort.SelectedDeviveType)
                {
                    case MekmFtdiDeviceType.Unknown:
                    case MekmFtdiDeviceType.Unknown | MekmFtdiDeviceType.TableReader:
                    case MekmFtdiDeviceType.Unknown | MekmFtdiDeviceType.ProgramCable:
                    case MekmFtdiDeviceType.Unknown | MekmFtdiDeviceType.TableReader | MekmFtdiDeviceType.ProgramCable:
                    default:
                        btnOK.Enabled = true;
                        optCable.Enabled = optInfrared.Enabled = true;
                        break;
                    case MekmFtdiDeviceType.TableReader:
                        btnOK.Enabled = false;
                        optCable.Enabled = optInfrared.Enabled = false;
                        break;
                    case MekmFtdiDeviceType.ProgramCable:
                        btnOK.Enabled = true;
                        optCable.Enabled = true;
                        optCable.Checked = true;
                        optInfrared.Enabled = false;
                        break;
                    case MekmFtdiDeviceType.InfraredCable:
                        btnOK.Enabled = true;
                        optCable.Enabled = false;
                        optInfrared.Enabled = true;
                        optInfrared.Checked = true;
                        break;
                    case MekmFtdiDeviceType.Invalid:
                        btnOK.Enabled = false;
                        optCable.Enabled = optInfrared.Enabled = false;
                        break;
                }
            }
            else
            {
                btnOK.Enabled = true;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            settings.AutoOrder = !chkAskForCableOrders.Checked;
            settings.DebugMode = chkDebug.Checked;
            settings.UseFTDIMode = chkFTDI.Checked;
            settings.DirectPort = rwportDirectPort.SelectedPortName;
            // Unknown keeps the user's infrared choice, and ProgramCable and InfraredCable fix
            // InfraredMode. Invalid keeps the port and leaves InfraredMode unchanged. TableReader,
            // combined Unknown flags and any other value clear DirectPort to an empty string.
            switch (rwportDirectPort.SelectedDeviveType)
            {
                case MekmFtdiDeviceType.Unknown:
                    settings.InfraredMode = optInfrared.Checked;
                    break;
                case MekmFtdiDeviceType.TableReader:
                    settings.DirectPort = "";
                    break;
                case MekmFtdiDeviceType.ProgramCable:
                    settings.InfraredMode = false;
                    break;
                case MekmFtdiDeviceType.InfraredCable:
                    settings.InfraredMode = true;
                    break;
                case MekmFtdiDeviceType.Invalid:
                    break;
                default:
                    settings.DirectPort = "";
                    break;
            }
            settings.SaveSettings();
            CommanderGlobalSettings.InitSettings();
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

    }
}
