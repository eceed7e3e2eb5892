/*
 * Fills and validates the statistic-export page and the schedule page of a scheduler-task wizard
 * form, and adds module-search buttons and a pair of string encryption helpers. The preset methods
 * copy stored settings into the controls and fall back to the first list item or a default value
 * when a stored value is rejected. The change handlers all funnel into checks that set
 * btnNext.Enabled, and btnNext_EnabledChanged then mirrors that state onto btnOK. The schedule
 * page turns a trigger type and value into radio buttons, numeric boxes and weekday check boxes.
 * ParamToBase64 and Base64ToParam turn a string into TripleDES ciphertext in Base64 and back,
 * using the same key and start value.
 */
using System;
using static MEKM3.MekmUserSettings;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using ElviLix;
using ValsaRa;
using MEKM3;
using RenveTix;
using MEKM3;
using MekmTranslator;
using MEKM3;
using QRCoder;
using IxleRia.SolreLin;

namespace MEKM3
{
    public partial class frmShedulerTask : TransForm
    {
        #region MEKM
        /// <summary>
        /// Copies a stored statistic configuration into the page's controls and hands computername
        /// to the StatisticDirectory control. Each list index sits in its own try block, because an
        /// index outside a combo box's items throws ArgumentOutOfRangeException; the catch then
        /// selects the first item.
        /// </summary>
        private void PresetValuesPage2F(ConfigStatistic configStatistic, string computername)
        {
            #region preset image
            try { cmbImageType.SelectedIndex = configStatistic.ExportImage; }
            catch { cmbImageType.SelectedIndex = 0; }
            // A scale outside the numeric box's Minimum..Maximum range throws, and the catch falls
            // back to 200.
            try { numImageSize.Value = (decimal)configStatistic.Scale; }
            catch { numImageSize.Value = 200; }
            // Runs the size handler directly so that whatever it derives from the size is
            // refreshed for the preset value.
            numImageSize_ValueChanged(null, null);
            #endregion
            #region selectedData
            try { cmbStatisticData.SelectedIndex = configStatistic.ExportData; }
            catch { cmbStatisticData.SelectedIndex = 0; }
            #endregion
            #region selectedList
            try { cmbStatisticElementList.SelectedIndex = configStatistic.ExportList; }
            catch { cmbStatisticElementList.SelectedIndex = 0; }
            #endregion
            #region dateTime
            try
            {
                // The date format is matched by item value rather than by index. A stored format
                // that is not in the list leaves SelectedIndex at -1, and the check below catches
                // that case.
                cmbDateFormat.SelectedItem = configStatistic.DateFormat;
                if (cmbDateFormat.SelectedIndex == -1)
                {
                    cmbDateFormat.SelectedIndex = 0;
                }
            }
            catch { cmbDateFormat.SelectedIndex = 0; }
            try { cmbTimeFormat.SelectedIndex = configStatistic.TimeFormat; }
            catch { cmbTimeFormat.SelectedIndex = 0; }
            #endregion
            #region period
            // TillY picks both the period entry and the interval. A value of 0 or 1 selects entry
            // 0 or 1 with the interval left at 2. Any other value selects entry 2 and becomes the
            // interval itself, so TillY 7 gives entry 2 with an interval of 7.
            var TillY = configStatistic.TillY;
            switch (TillY)
            {
                case 0:
                    cmblStatisticPeriod.SelectedIndex = 0;
                    numStatisticInterval.Value = 2;
                    break;
                case 1:
                    cmblStatisticPeriod.SelectedIndex = 1;
                    numStatisticInterval.Value = 2;
                    break;
                default:
                    cmblStatisticPeriod.SelectedIndex = 2;
                    numStatisticInterval.Value = configStatistic.TillY;
                    break;
            }
            #endregion
            #region save
            // There is no separate stored flag for saving. A directory that is not blank is what
            // ticks the save box.
            chkStatisticSave.Checked = !string.IsNullOrWhiteSpace(configStatistic.Directory);
            txtStatisticFilename.Text = configStatistic.FileName ?? "";
            #endregion
            #region Send Email
            chkStatisticSendMail.Checked = configStatistic.SendMail;
            chkStatisticSendMailDoReturnReceipt.Checked = configStatistic.SendMailDoReturnReceipt;
            // The stored addresses are decrypted with the configuration's own Key1. The using
            // block disposes the MekmCrypt instance as soon as the text is set.
            using (var crypt = new MekmCrypt(configStatistic.Key1))
            {
                txtStatisticEmailAddresses.Text = crypt.DecryptEmail(configStatistic.EmailAddresses, false);
            }
            // An empty stored subject leaves whatever subject the text box already holds.
            if (!string.IsNullOrEmpty(configStatistic.EmailSubject))
            {
                txtStatisticMailSubject.Text = configStatistic.EmailSubject;
            }
            #endregion
            #region execute Program
            // When no directory is stored, the control keeps its current ExportPath. The export
            // program is always overwritten, and a blank name switches DoExportProgram off.
            StatisticDirectory.ComputerName = computername;
            if (!string.IsNullOrWhiteSpace(configStatistic.Directory))
            {
                StatisticDirectory.ExportPath = configStatistic.Directory;
            }
            if (!string.IsNullOrWhiteSpace(configStatistic.ExecuteProgramname))
            {
                StatisticDirectory.DoExportProgram = true;
                StatisticDirectory.ExportProgram = configStatistic.ExecuteProgramname;
            }
            else
            {
                StatisticDirectory.DoExportProgram = false;
                StatisticDirectory.ExportProgram = "";
            }
            #endregion
        }

        /// <summary>
        /// Runs the interval hint and the Next check once after presetting. The change handlers
        /// below skip their work while another tab is selected, so presetting the controls does not
        /// trigger these updates on its own.
        /// </summary>
        private void SetValuesPage2F()
        {
            CalcShedulerStatisticIntervalHint();
            Page2FEnableNext();
        }

        private void txtStatistic_TextChanged(object sender, EventArgs e)
        {
            // Ignores text changes made while another tab is showing, such as during presetting.
            if (tabPages.SelectedTab != Page2f_Statistic) return;
            // A blank file name tints the hint label light red with normal text. Any other name
            // gives the label the default back color and grey text.
            if (string.IsNullOrWhiteSpace(txtStatisticFilename.Text))
            {
                lblStatisticFilenameHint.BackColor = Color.FromArgb(255, 222, 222);
                lblStatisticFilenameHint.ForeColor = SystemColors.ControlText;
            }
            else
            {
                lblStatisticFilenameHint.BackColor = Color.Empty;
                lblStatisticFilenameHint.ForeColor = SystemColors.GrayText;
            }
            Page2FEnableNext();
        }

        private void chkStatisticSendMail_CheckedChanged(object sender, EventArgs e)
        {
            if (tabPages.SelectedTab != Page2f_Statistic) return;
            Page2FEnableNext();
        }

        private void chkStatisticSave_CheckedChanged(object sender, EventArgs e)
        {
            if (tabPages.SelectedTab != Page2f_Statistic) return;
            // Directory hints are shown only while saving is switched on.
            StatisticDirectory.HintsEnabled = chkStatisticSave.Checked;
            Page2FEnableNext();
        }
        private void StatisticDirectory_NextChanged(object sender, EventArgs e)
        {
            if (tabPages.SelectedTab != Page2f_Statistic) return;
            Page2FEnableNext();
        }
        /// <summary>
        /// Decides whether the page may move on. Next is blocked when the image, list and data
        /// boxes all sit at index 0 or below, when the file name is blank, or when saving is on and
        /// StatisticDirectory does not report Next.
        /// </summary>
        private void Page2FEnableNext()
        {
            if ((cmbImageType.SelectedIndex <= 0) && (cmbStatisticElementList.SelectedIndex <= 0) && (cmbStatisticData.SelectedIndex <= 0))
            {
                btnNext.Enabled = false;
            }
            else if (string.IsNullOrWhiteSpace(txtStatisticFilename.Text))
            {
                btnNext.Enabled = false;
            }
            else if (chkStatisticSave.Checked && !StatisticDirectory.Next)
            {
                btnNext.Enabled = false;
            }
            else if (!chkStatisticSendMail.Checked || string.IsNullOrWhiteSpace(txtStatisticEmailAddresses.Text))
            {
                btnNext.Enabled = !(!chkStatisticSave.Checked);
            }
            else
            {
                btnNext.Enabled = true;
            }
        }
        #endregion

        #region Page3
        private void InitPage3()
        {
            // The initPage3 flag limits the label setup to the first call.
            if (initPage3) return;

            initPage3 = true;
            // Weekday and unit labels take their text from the shared translations, with a period
            // after each weekday abbreviation.
            lblMo.Text = CommonTranslations.Weekday_Mo + ".";
            lblTu.Text = CommonTranslations.Weekday_Tu + ".";
            lblWe.Text = CommonTranslations.Weekday_We + ".";
            lblTh.Text = CommonTranslations.Weekday_Th + ".";
            lblFr.Text = CommonTranslations.Weekday_Fr + ".";
            lblSa.Text = CommonTranslations.Weekday_Sa + ".";
            lblSu.Text = CommonTranslations.Weekday_Su + ".";

            lblRepeatMinutes.Text = CommonTranslations.Minutes;
            lblRepeatHours.Text = CommonTranslations.Hours;
            lblRepeatDays.Text = CommonTranslations.Days;

            // The scroll minimum is taken from the table's size before it is docked to the top.
            // The panel can then scroll back to the full layout when it is made smaller.
            panelPage3.AutoScrollMinSize = tableLayoutPanelPage3.Size;
            tableLayoutPanelPage3.Dock = DockStyle.Top;
        }

        /// <summary>
        /// Loads the first run time and the repeat rule for the schedule page.
        /// </summary>
        private void PresetValuesPage3(DateTime NextTrigger, MekmDs.TriggerTypes TriggerType, long TriggerValue)
        {
            #region NextTrigger
            // A NextTrigger in year 9999 or later is treated as having no next run, so both
            // pickers start at the current moment. Otherwise the date picker gets the date and the
            // time picker gets the full value.
            if (NextTrigger.Year >= 9999)
            {
                dtpFirstExecuteTime.Value = DateTime.Now;
                dtpFirstExecuteDate.Value = dtpFirstExecuteTime.Value.Date;
            }
            else
            {
                dtpFirstExecuteDate.Value = NextTrigger.Date;
                dtpFirstExecuteTime.Value = NextTrigger;
            }
            #endregion
            #region triggertype und value
            // Only the listed trigger types change the options. Any other value leaves the radio
            // buttons as they were.
            switch (TriggerType)
            {
                case MekmDs.TriggerTypes.noPeriod:
                    optRepeateNone.Checked = true;
                    break;
                case MekmDs.TriggerTypes.minutes:
                    optRepeatMinutes.Checked = true;
                    numRepeatMinutes.Value = TriggerValue;
                    break;
                case MekmDs.TriggerTypes.hours:
                    optRepeatHours.Checked = true;
                    numRepeatHours.Value = TriggerValue;
                    break;
                case MekmDs.TriggerTypes.days:
                    optRepeatDays.Checked = true;
                    numRepeatDays.Value = TriggerValue;
                    break;
                case MekmDs.TriggerTypes.weekday:
                    optRepeatWeekday.Checked = true;
                    // For weekday triggers the value is a set of flags that the TriggerWeekDays
                    // setter spreads over the seven check boxes.
                    TriggerWeekDays = (MekmDs.TriggerWeekDays)TriggerValue;
                    break;
                case MekmDs.TriggerTypes.monthday:
                    optRepeatMonthDay.Checked = true;
                    numRepeatMonthDay.Value = TriggerValue;
                    break;
                case MekmDs.TriggerTypes.lastDayOfMonth:
                    optRepeatEveryLastDayOfMonth.Checked = true;
                    break;
            }
            #endregion
        }

        /// <summary>
        /// Converts between the seven weekday check boxes and a TriggerWeekDays flag value. The
        /// getter ORs one flag per ticked box and returns 0 when none is ticked. The setter ticks
        /// each box whose flag is present, so monday|friday ticks only the Monday and Friday boxes.
        /// </summary>
        private MekmDs.TriggerWeekDays TriggerWeekDays
        {
            get
            {
                var ret = (MekmDs.TriggerWeekDays)0;
                if (chkRepeatMondays.Checked) ret |= MekmDs.TriggerWeekDays.monday;
                if (chkRepeatTuesdays.Checked) ret |= MekmDs.TriggerWeekDays.tuesday;
                if (chkRepeatWednesdays.Checked) ret |= MekmDs.TriggerWeekDays.wednesday;
                if (chkRepeatThursdays.Checked) ret |= MekmDs.TriggerWeekDays.thursday;
                if (chkRepeatFridays.Checked) ret |= MekmDs.TriggerWeekDays.friday;
                if (chkRepeatSaturdays.Checked) ret |= MekmDs.TriggerWeekDays.saturday;
                if (chkRepeatSundays.Checked) ret |= MekmDs.TriggerWeekDays.sunday;
                return ret;
            }
            set
            {
                chkRepeatMondays.Checked = ((value & MekmDs.TriggerWeekDays.monday) > 0);
                chkRepeatTuesdays.Checked = ((value & MekmDs.TriggerWeekDays.tuesday) > 0);
                chkRepeatWednesdays.Checked = ((value & MekmDs.TriggerWeekDays.wednesday) > 0);
                chkRepeatThursdays.Checked = ((value & MekmDs.TriggerWeekDays.thursday) > 0);
                chkRepeatFridays.Checked = ((value & MekmDs.TriggerWeekDays.friday) > 0);
                chkRepeatSaturdays.Checked = ((value & MekmDs.TriggerWeekDays.saturday) > 0);
                chkRepeatSundays.Checked = ((value & MekmDs.TriggerWeekDays.sunday) > 0);
            }
        }

        /// <summary>
        /// The handlers for each repeat option enable that option's number box and unit label only
        /// while the option is selected.
        /// </summary>
        private void optRepeatMinutes_CheckedChanged(object sender, EventArgs e)
        {
            numRepeatMinutes.Enabled = optRepeatMinutes.Checked;
            lblRepeatMinutes.Enabled = optRepeatMinutes.Checked;
        }

        private void optRepeatHours_CheckedChanged(object sender, EventArgs e)
        {
            numRepeatHours.Enabled = optRepeatHours.Checked;
            lblRepeatHours.Enabled = optRepeatHours.Checked;
        }

        private void optRepeatDays_CheckedChanged(object sender, EventArgs e)
        {
            numRepeatDays.Enabled = optRepeatDays.Checked;
            lblRepeatDays.Enabled = optRepeatDays.Checked;
        }

        /// <summary>
        /// Selecting the weekday option checks the ticked days again, so Next stays disabled until
        /// at least one day is ticked. Leaving the option enables Next without any further check.
        /// </summary>
        private void optRepeatWeekday_CheckedChanged(object sender, EventArgs e)
        {
            groupWeekdays.Enabled = optRepeatWeekday.Checked;
            if (optRepeatWeekday.Checked)
            {
                chkRepeatWeekdays_CheckedChanged(null, null);
            }
            else
            {
                btnNext.Enabled = true;
            }
        }

        private void optRepeatMonthDay_CheckedChanged(object sender, EventArgs e)
        {
            numRepeatMonthDay.Enabled = optRepeatMonthDay.Checked;
            lblRepeatMonthDay.Enabled = optRepeatMonthDay.Checked;
        }

        private void chkRepeatWeekdays_CheckedChanged(object sender, EventArgs e)
        {
            // Next stays disabled while no weekday is ticked, because an empty day set is 0.
            btnNext.Enabled = (TriggerWeekDays != 0);
        }

        #endregion

        #region Datajö

        /// <summary>
        /// The previous and next search buttons are both driven by the tree's SearchNextEnabled
        /// flag.
        /// </summary>
        private void ModulTreeView_SearchNextEnabledChanged(object sender, EventArgs e)
        {
            btnSearchNext.Enabled = ModulTreeView.SearchNextEnabled;
            btnSearchPrev.Enabled = ModulTreeView.SearchNextEnabled;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.ModulTreeView.SearchModul();
        }
        private void btnSearchPrev_Click(object sender, EventArgs e)
        {
            this.ModulTreeView.SearchModulPrev();
        }

        private void btnSearchNext_Click(object sender, EventArgs e)
        {
            this.ModulTreeView.SearchModulNext();
        }
        /// <summary>
        /// Picking any CSV type also selects the MEKM3 CSV option.
        /// </summary>
        private void cmbCsvType_SelectedIndexChanged(object sender, EventArgs e)
        {
            optCsv_MEKM3.Checked = true;
        }
        #endregion

        #region Encrypting
        /// <summary>
        /// Encrypts Data as UTF-8 with TripleDES and returns the ciphertext in Base64. The key is
        /// the ASCII bytes of key, and the IV is the eight bytes of start. Empty input, or a
        /// CryptographicException, returns an empty string. Any other exception propagates to the
        /// caller.
        /// </summary>
        private string ParamToBase64(string Data, string key, long start)
        {
            if (Data == "") return "";
            try
            {
                MemoryStream msWrie = new MemoryStream();
                TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider();
                CryptoStream csencrypt = new CryptoStream(msWrie, des.CreateEncryptor(Encoding.ASCII.GetBytes(key), BitConverter.GetBytes(start)), CryptoStreamMode.Write);
                byte[] baData = Encoding.UTF8.GetBytes(Data);
                csencrypt.Write(baData, 0, baData.Length);
                // FlushFinalBlock writes the padded last block, so the buffer is read only after
                // it has run.
                csencrypt.FlushFinalBlock();
                byte[] baBase64Data = msWrie.ToArray();
                csencrypt.Close();
                msWrie.Close();
                return Convert.ToBase64String(baBase64Data);
            }
            catch (CryptographicException e)
            {
                Console.WriteLine("A Cryptographic error occurred: {0}", e.Message);
                return "";
            }
        }

        /// <summary>
        /// Reverses ParamToBase64 and needs the same key and start value. Text that is not valid
        /// Base64 and crypto failures both return an empty string.
        /// </summary>
        private string Base64ToParam(string Base64Data, string key, long start)
        {
            if (Base64Data == "") return "";
            try
            {
                byte[] baData;
                try
                {
                    baData = System.Convert.FromBase64String(Base64Data);
                }
                catch (Exception e)
                {
                    Console.WriteLine("not a Base64 String! " + e.Message);
                    return "";
                }
                MemoryStream msRead = new MemoryStream(baData);
                TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider();
                CryptoStream csdecrypt = new CryptoStream(msRead, des.CreateDecryptor(Encoding.ASCII.GetBytes(key), BitConverter.GetBytes(start)), CryptoStreamMode.Read);
                // The output buffer has the ciphertext's length. Decrypted text is shorter by its
                // padding, so the unused tail stays zero bytes, and these are trimmed off after
                // decoding.
                baData = new byte[baData.Length];
                csdecrypt.Read(baData, 0, baData.Length);
                return Encoding.UTF8.GetString(baData).Trim('\0');
            }
            catch (CryptographicException e)
            {
                Console.WriteLine("A Cryptographic error occurred: {0}", e.Message);
                return "";
            }
        }
        #endregion
        #region FORM
        /// <summary>
        /// Saves the window position each time the user finishes a move or resize.
        /// </summary>
        private void frmShedulerTask_ResizeEnd(object sender, EventArgs e)
        {
            UserSettings.SaveWindowPosition(this);
        }
        #endregion

        private void btnNext_EnabledChanged(object sender, EventArgs e)
        {
            // OK follows Next, except in viewTask mode, where it stays disabled.
            btnOK.Enabled = (btnNext.Enabled && !(editMode == editModes.viewTask));
        }

        /// <summary>
        /// Disposes the designer's component container when called from Dispose, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
