/*
 * Shows a column of picture radio buttons, each with a side panel in the same table row, for
 * choosing one ConnectionDrivers value, plus a help area that shows the checked button's caption
 * and help text. The constructor sizes the help column and gives each button its caption, flag
 * Tag, icon and help text. The host calls SetAutoSum before reading or writing Value, because both
 * accessors use the stored AutoSums.ValidConnections mask. EnableOpts enables buttons from the
 * update flags and a mask of possible connections. Every checked-state change goes through
 * opt_CheckedChanged, which colors the row, updates the help area and raises ValueChanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using MekmTranslator;
using MEKM3;
using MEKM3.DbIcons;

namespace RENVATIX
{
    public partial class ctrlHwConnectionSelect : TransUserControl
    {
        /// <summary>
        /// Set only by SetAutoSum; Value uses its ValidConnections mask to reject options not valid
        /// for the current context.
        /// </summary>
        MekmAutoSums AutoSums;
        /// <summary>
        /// Mask stored by EnableOpts with Auto always added; EnableRbtn tests each button's Tag
        /// against it.
        /// </summary>
        ConnectionDrivers PossibleConnections;

        public ctrlHwConnectionSelect()
        {
            InitializeComponent();

            Translate(true);

            try
            {
                int MaxWidth = 0;
                // Rows 0 to RowCount-2 hold the buttons in column 0, and the last row is the fill
                // row. Rows 3 to 6 are empty, so GetControlFromPosition returns null there and the
                // null check skips them.
                for (int i = 0; i < (tableConnection.RowCount - 1); i++)
                {
                    ctrlPictureRadioButton Rbtn = (ctrlPictureRadioButton)tableConnection.GetControlFromPosition(0, i);
                    if ((Rbtn != null)&&(Rbtn.Width > MaxWidth))
                    {
                        MaxWidth = Rbtn.Width;
                    }
                }
                // Help column width is the widest button plus a quarter of it plus a scroll bar.
                // For example, 157 gives 157 + 39 + scroll bar width by integer division. Widths
                // are measured before the captions below are assigned.
                tableLayoutMain.ColumnStyles[1].Width = MaxWidth + (MaxWidth / 4) +
                    System.Windows.Forms.SystemInformation.VerticalScrollBarWidth;

                // Texte mit Übersetzung "aufladen"
                optAuto.Text = CommonTranslations.ConnectionAuto;
                optDirect.Text = CommonTranslations.ConnectionCable;
                optFile.Text = CommonTranslations.ConnectionFile;
                // GSM and SMS get literal captions instead of CommonTranslations entries.
                optGSM.Text = "GSM";
                optMail.Text = CommonTranslations.ConnectionMail;
                optSMS.Text = "SMS";
                optActiveSync.Text = CommonTranslations.ConnectionActiveSync;

                // Tags verknüpfen
                optAuto.Tag = ConnectionDrivers.Auto;
                optDirect.Tag = ConnectionDrivers.Direct;
                optInfrared.Tag = ConnectionDrivers.Infrared;
                optFile.Tag = ConnectionDrivers.ForwardToFile;
                // GSM and SMS carry tag 0 rather than a flag, so the mask test in EnableRbtn is
                // zero for them and leaves them disabled.
                optGSM.Tag = 0;
                optMail.Tag = ConnectionDrivers.ForwardToMail;
                optSMS.Tag = 0;
                optActiveSync.Tag = ConnectionDrivers.ForwardToActiveSync;

                // Infrared, GSM and SMS get no icon and keep the null Image from the designer.
                optAuto.Image = MekmManagerIcons.ConnAuto.ToBitmap();
                optDirect.Image = MekmManagerIcons.ConnDirect.ToBitmap();
                optFile.Image = MekmManagerIcons.ConnFile.ToBitmap();
                optMail.Image = MekmManagerIcons.ConnMail.ToBitmap();
                optActiveSync.Image = MekmManagerIcons.ConnActiveSync.ToBitmap();

                optAuto.HelpText = Translate("ConnectionAutoHelp", "Der Auftrag wird über die erste Verbindung ausgeführt, über die das jeweilige Modul erreichbar ist und die den jeweiligen Auftragstyp ausführen kann.");
                optDirect.HelpText = Translate("ConnectionCableHelp", "Das Modul muss manuell, mittels eines seriellen Kabels, mit einem Rechner verbunden werden.\n\nAuf diesem Rechner muss eine 'MEKM Kabel-Verbindung' laufen und der Rechner muss Zugriff auf die Datenbank haben. Der Auftrag wird automatisch gestartet, sobald das Modul angeschlossen ist.\n\nEs können mehrere 'MEKM Kabel-Verbindungen' auf einem oder mehreren Rechnern laufen. Der Auftrag wird von der ersten 'MEKM Kabel-Verbindung' ausgeführt, an der das Modul angeschlossen wird.");
                optFile.HelpText = Translate("ConnectionFileLightHelp", "Der Auftrag wird als Datei (z.B. auf einem Datenträger) gespeichert. Im nächsten Schritt wird der gewünschte Speicherort abgefragt.\n\nMit dem MEKM Communicator Light (der automatisch mit kopiert wird) kann der Auftrag dann auf einem anderen Rechner, ohne direkten Zugriff auf diese Datenbank (nur mit Zugriff auf diese Datei bzw. den Datenträger) ausgeführt werden.");
                optMail.HelpText = Translate("ConnectionMail2Help", "Der Auftrag wird als Datei gespeichert und per E-Mail an eine im nächsten Schritt auszuwählende E-Mail-Adresse versandt.\n\nMit dem MEKM Communicator kann der Auftrag dann per E-Mail empfangen und ohne direkten Zugriff auf diese Datenbank ausgeführt werden.");
                optActiveSync.HelpText = Translate("ConnectionActiveSyncHelp", "Der Auftrag wird als Datei in einem im nächsten Schritt auszuwählenden ActiveSync Synchronisationsverzeichnis gespeichert. Dadurch wird er mit der nächsten Syncronisation auf den entsprechenden PDA kopiert und kann dort ausgeführt werden.\n\nDer 'MEKM ActiveSync Treiber' muss dazu auf mindestens einem Rechner mit Zugriff auf diese Datenbank laufen.");
                // An empty headline marks that no option has filled the help area yet; the Layout
                // handler uses this to force the first selection.
                lblHelpHeadline.Text = "";
                lblHelpText.Text = "";
            }
            finally
            {
                ResumeAllLayout();
            }
        }

        /// <summary>
        /// Stores the sums for Value and fixes a visibility set: File and Mail are shown;
        /// ActiveSync, GSM and SMS are hidden. Auto, Direct and Infrared keep their current
        /// visibility.
        /// </summary>
        public void SetAutoSum(MekmAutoSums AutoSums)
        {
            this.AutoSums = AutoSums;

            optActiveSync.Visible = false;
            optFile.Visible = true;
            optMail.Visible = true;
            optGSM.Visible = false;
            optSMS.Visible = false;

            // Panels herunterfahren
            panelActiveSync.Visible = false;
            // Each side panel follows its button, so a hidden option leaves no colored strip
            // behind.
            panelFile.Visible = optFile.Visible;
            panelGSM.Visible = optGSM.Visible;
            panelSMS.Visible = optSMS.Visible;
            panelMail.Visible = optMail.Visible;
        }

        private void ctrlHwConnectionSelect_Layout(object sender, LayoutEventArgs e)
        {
            // panelHelpInner sits at (2,2), so shrinking it by 4 leaves a 2-pixel frame of
            // panelHelp's back color on every side.
            panelHelpInner.Size = new Size(panelHelp.Size.Width - 4, panelHelp.Size.Height - 4);

            // Runs on each layout until the headline has text. Setting Checked to false and then
            // true makes optAuto's value actually change even though the designer starts it
            // checked, so opt_CheckedChanged can fill the help area.
            if (lblHelpHeadline.Text == "")
            {
                optAuto.Checked = false;
                optAuto.Checked = true;
            }
        }

        private void opt_CheckedChanged(object sender, EventArgs e)
        {
            ctrlPictureRadioButton Rbtn = (ctrlPictureRadioButton)sender;

            // The side panel is found by position: same row, column 1. Every button row has a
            // Panel there, which the cast relies on.
            int LineNo = this.tableConnection.GetRow(Rbtn);
            
            Panel PanelRight = (Panel)(tableConnection.GetControlFromPosition(1, LineNo));

            if (Rbtn.Checked)
            {
                lblHelpHeadline.Text = Rbtn.Text;
                lblHelpText.Text = Rbtn.HelpText;

                // A newly shown help text starts scrolled to the top.
                panelHelpInner.VerticalScroll.Value = panelHelpInner.VerticalScroll.Minimum;

                // Direct is pink, Auto is light green and every other option is silver. panelHelp
                // takes the same color, so the help frame matches the checked row.
                if (Rbtn == optDirect)
                {
                    Rbtn.BackColor = Color.Pink;
                    PanelRight.BackColor = Color.Pink;
                    panelHelp.BackColor = Color.Pink;
                }
                else if (Rbtn == optAuto)
                {
                    Rbtn.BackColor = Color.LightGreen;
                    PanelRight.BackColor = Color.LightGreen;
                    panelHelp.BackColor = Color.LightGreen;
                }
                else
                {
                    Rbtn.BackColor = Color.Silver;
                    PanelRight.BackColor = Color.Silver;
                    panelHelp.BackColor = Color.Silver;
                }
            }
            else
            {
                // Only the row is reset to the system color; panelHelp keeps its color until the
                // next checked button recolors it.
                PanelRight.BackColor = SystemColors.Control;
                Rbtn.BackColor = SystemColors.Control;
            }

            // Raised on every call, whether the sender was checked or unchecked.
            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }

        private void EnableRbtn(ctrlPictureRadioButton Rbtn)
        {
            ConnectionDrivers Con = (ConnectionDrivers)Rbtn.Tag;
            // Enabled only when the Tag flag shares a bit with PossibleConnections. Because Auto
            // is always added to that mask, optAuto is always enabled through this path.
            Rbtn.Enabled = ((PossibleConnections & Con) > 0);
        }

        private void DisableRbtn(ctrlPictureRadioButton Rbtn)
        {
            // A checked button hands the selection to the cable option before it is cleared and
            // disabled.
            if (Rbtn.Checked)
            {
                optDirect.Checked = true;
            }
            Rbtn.Checked = false;
            Rbtn.Enabled = false;
        }

        public void HideOpt(ConnectionDrivers Connection)
        {
            // Each case hides a button together with its side panel. Values other than the six
            // listed, including combined flags, change nothing, and GSM and SMS have no case.
            switch (Connection)
            {
                case ConnectionDrivers.Direct:
                    optDirect.Visible = false;
                    panelDirect.Visible = false;
                    break;
                case ConnectionDrivers.Infrared:
                    optInfrared.Visible = false;
                    panelInfrared.Visible = false;
                    break;
                case ConnectionDrivers.ForwardToFile:
                    // Datei
                    optFile.Visible = false;
                    panelFile.Visible = false;
                    break;
                case ConnectionDrivers.ForwardToMail:
                    // E-Mail
                    optMail.Visible = false;
                    panelMail.Visible = false;
                    break;
                case ConnectionDrivers.ForwardToActiveSync:
                    // ActiveSync
                    optActiveSync.Visible = false;
                    panelActiveSync.Visible = false;
                    break;
                case ConnectionDrivers.Auto:
                    // Auto
                    optAuto.Visible = false;
                    panelAuto.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Mirrors HideOpt: each listed value shows a button and its side panel, and any other
        /// value changes nothing.
        /// </summary>
        public void ShowOpt(ConnectionDrivers Connection)
        {
            switch (Connection)
            {
                case ConnectionDrivers.Direct:
                    optDirect.Visible = true;
                    panelDirect.Visible = true;
                    break;
                case ConnectionDrivers.Infrared:
                    optInfrared.Visible = true;
                    panelInfrared.Visible = true;
                    break;
                case ConnectionDrivers.ForwardToFile:
                    // Datei
                    optFile.Visible = true;
                    panelFile.Visible = true;
                    break;
                case ConnectionDrivers.ForwardToMail:
                    // E-Mail
                    optMail.Visible = true;
                    panelMail.Visible = true;
                    break;
                case ConnectionDrivers.ForwardToActiveSync:
                    // ActiveSync
                    optActiveSync.Visible = true;
                    panelActiveSync.Visible = true;
                    break;
                case ConnectionDrivers.Auto:
                    // Auto
                    optAuto.Visible = true;
                    panelAuto.Visible = true;
                    break;
            }
        }

        public void EnableOpts(
            int ModulesNeedUpdate, 
            bool ConfigUpdate, bool Modultausch,
            ConnectionDrivers PossibleConnections)
        {
            this.PossibleConnections = PossibleConnections | ConnectionDrivers.Auto;

            // With zero modules to update, every button in the button rows is disabled, Infrared
            // included, and the mask is not consulted.
            if (ModulesNeedUpdate == 0)
            {
                // Wenn nichts zu tun ist, dann alle Auswahl-Buttons sperren
                for (int i = 0; i < (tableConnection.RowCount - 1); i++)
                {
                    ctrlPictureRadioButton Rbtn = (ctrlPictureRadioButton)tableConnection.GetControlFromPosition(0, i);
                    if (Rbtn != null)
                    {
                        Rbtn.Enabled = false;
                    }
                }
            }
            else
            {
                // Bei Modultausch automatisch auf Manuell umschalten; Autoaktualisierung deaktivieren
                if (Modultausch)
                {
                    // Module exchange blocks Auto and GSM. If either was checked, DisableRbtn
                    // moves the selection to optDirect.
                    DisableRbtn(optAuto);
                    DisableRbtn(optGSM);
                }
                else
                {
                    EnableRbtn(optAuto);
                    EnableRbtn(optGSM);
                }

                // Bei Config-Abgleich automatisch auf Manuell umschalten! SMS auch nicht
                if (ConfigUpdate | Modultausch)
                {
                    DisableRbtn(optSMS);
                }
                else
                {
                    EnableRbtn(optSMS);
                }

                // Enabling these comes after the Disable calls, so optDirect's enabled state still
                // comes from the mask even when a selection was just moved to it. Infrared is not
                // touched in this branch.
                EnableRbtn(optDirect);
                EnableRbtn(optFile);
                EnableRbtn(optMail);
                EnableRbtn(optActiveSync);
            }
        }

        public ConnectionDrivers Value
        {
            get 
            {
                try
                {
                    ConnectionDrivers Connection = 0;
                    // Checked buttons are tested in a fixed order. If only GSM or SMS is checked,
                    // or none is, the result is Direct.
                    if (optAuto.Checked) { Connection = ConnectionDrivers.Auto; }
                    else if (optActiveSync.Checked) { Connection = ConnectionDrivers.ForwardToActiveSync; }
                    else if (optFile.Checked) { Connection = ConnectionDrivers.ForwardToFile; }
                    else if (optMail.Checked) { Connection = ConnectionDrivers.ForwardToMail; }
                    else if (optInfrared.Checked) { Connection = ConnectionDrivers.Infrared; }
                    else { Connection = ConnectionDrivers.Direct; }

                    // Use only valid options!
                    if ((Connection & AutoSums.ValidConnections) == 0)
                    {
                        // A choice outside ValidConnections falls back to Auto. For example, Mail
                        // checked while the valid mask lacks ForwardToMail returns Auto.
                        return ConnectionDrivers.Auto;
                    }
                    else
                    {
                        return Connection;
                    }
                }
                catch
                {
                    // Any exception, such as AutoSums not yet set by SetAutoSum, yields 0 instead
                    // of a flag.
                    return 0;
                }
            }
            set 
            {
                // During translation pre-processing without sums, the assignment is ignored.
                if (MekmLanguages.PreTranslateAll && (AutoSums == null))
                {
                    return;
                }

                if (value == ConnectionDrivers.Auto)
                {
                    optAuto.Checked = true;
                }
                else 
                {
                    // Masking with ValidConnections turns an invalid value into 0, which, like any
                    // multi-bit result, reaches default and selects Auto.
                    switch(value & AutoSums.ValidConnections)
                    {
                        case ConnectionDrivers.Auto:
                            optAuto.Checked = true;
                            break;
                        case ConnectionDrivers.Direct: 
                            optDirect.Checked = true; 
                            break;
        
                        case ConnectionDrivers.Infrared:
                            optInfrared.Checked = true;
                            break;

                        case ConnectionDrivers.ForwardToFile: 
                            optFile.Checked = true; 
                            break;

                        case ConnectionDrivers.ForwardToMail: 
                            optMail.Checked = true; 
                            break;

                        case ConnectionDrivers.ForwardToActiveSync:
                            optActiveSync.Checked = true;
                            break;

                        default:
                            optAuto.Checked = true;
                            break;
                    }
                }
            }
        }

        public event EventHandler ValueChanged;
    }
}
