/*
 * Edits the notification settings of one alarm state on the profile row that the parent
 * InitTransAlarmProfile has selected: the message text, a popup flag, an e-mail mode byte and an
 * address. ShowData copies the row columns that match usedAlarmState into the controls. Each edit
 * handler writes its value back through the same state-to-column mapping and then calls
 * parent.SetChanged. The initializing flag, shared by ShowData and all five handlers, keeps loaded
 * values from being stored as edits. UsedAlarmState has to be set before ShowData, and the two
 * e-mail check boxes share one stored byte through the UseEmail property.
 */
using ValsaRa;
using IxleRia.SolreLin;
using System;
using System.Windows.Forms;
using static MEKM3.DataSetMekm3;

namespace MEKM3
{
    /// <summary>
    /// Holds no row data of its own. Everything shown is read from the parent's selected row in
    /// ShowData, and each edit goes straight back into that row, with no separate save step in this
    /// control.
    /// </summary>
    public class ctrlAlarmConfig : MekmTranslator.TransUserControl
    {
        /// <summary>
        /// Backed by byte, with gaps between the values. The crash states 17 to 19 and 33 to 35 end
        /// in the same low hex digits 1 to 3, for example 0x11 and 0x21 for level I. ShowData and
        /// the handlers compare whole values only, so nothing here depends on that layout.
        /// </summary>
        public enum AlarmConfigType : byte
        {
            Reset_NoAlarm = 0,
            Warning = 1,
            Alarm = 2,
            Overdue = 3,
            LimitChanged = 4,
            /// <summary>
            /// Unknown has no case of its own in ShowData or in any handler, so it reads and writes
            /// the Alarm columns through the default branches. Any cast byte outside this list does
            /// the same.
            /// </summary>
            Unknown = 8,
            CrashPassivI = 17,
            CrashPassivII = 18,
            CrashPassivIII = 19,
            CrashActiveI = 33,
            CrashActiveII = 34,
            CrashActiveIII = 35,
        }

        /// <summary>
        /// Stays null until the first ShowData. The handlers and alarmProfileRow dereference it
        /// without a check, so they rely on ShowData having run before any control raises an event
        /// outside loading.
        /// </summary>
        InitTransAlarmProfile parent;
        /// <summary>
        /// Starts as Reset_NoAlarm, the zero value, so a control whose UsedAlarmState is never set
        /// shows and edits the Reset columns.
        /// </summary>
        AlarmConfigType usedAlarmState;
        /// <summary>
        /// Dispose disposes it through a null-conditional call, so it may remain null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds every other control in a three-by-three grid. ShowData toggles its Enabled to lock
        /// or unlock the whole editor at once, because disabling a container disables its children.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableUvv;
        private RwTextBox txtMessageText;
        private CheckBox chkPopup;
        private RwTextBox txtEmailAddress;
        private CheckBox chkEmail;
        private CheckBox chkEmailReturnReceipt;
        private Label lblTextSubject;

        /// <summary>
        /// InitializeComponent has to run first, because the lines after it touch the controls it
        /// creates. The designer texts carry a leading ~ and are overwritten below.
        /// </summary>
        public ctrlAlarmConfig()
        {
            InitializeComponent();
            Translate();

            // The designer gives both text boxes a 35-pixel width. Docking to Fill lets each box
            // stretch over its two-column span, whose middle column takes 100 percent of the width
            // left by the other columns.
            txtMessageText.Dock = DockStyle.Fill;
            txtEmailAddress.Dock = DockStyle.Fill;

            // These lines replace the designer texts with translated ones and add the same *, **
            // and *** suffixes.
            lblTextSubject.Text = Translate("TextAndSubject", "Alarmtext/E-Mail Betreff:") + " *";
            chkPopup.Text = Translate("Popup", "Popup");
            chkEmail.Text = Translate("SendMailTo", "E-Mail senden an:") + " **";
            chkEmailReturnReceipt.Text = Translate("ReturnReceipt", "E-Mail Lesebestätigung anfordern") + " ***";

            // Both handlers are detached again on Disposed, so ServiceMode does not call into a
            // disposed control.
            Disposed += CtrlAlarmConfig_Disposed;
            ServiceMode.ActiveChanged += ServiceMode_ActiveChanged;
        }

        /// <summary>
        /// Removes both subscriptions made in the constructor. Removing a handler that is not
        /// attached does nothing, so a repeated call changes nothing.
        /// </summary>
        private void CtrlAlarmConfig_Disposed(object sender, EventArgs e)
        {
            Disposed -= CtrlAlarmConfig_Disposed;
            ServiceMode.ActiveChanged -= ServiceMode_ActiveChanged;
        }

        /// <summary>
        /// Reloads the panel so the address box picks up the new service-mode state. This happens
        /// only while the parent is activated.
        /// </summary>
        private void ServiceMode_ActiveChanged(object sender, EventArgs e)
        {
            // A null parent means ShowData has never run, so there is no row to reload. ShowData
            // is passed the stored parent, and it reads that parent's current selection again.
            if (parent != null && parent.Activated)
                ShowData(parent);
        }

        /// <summary>
        /// This reads the parent's current selection on each access, so handlers write to whichever
        /// profile is selected when they fire.
        /// </summary>
        UI_AlarmProfilesRow alarmProfileRow
        {
            // The row is not cached. ShowData loads through its local a, while later writes go
            // through this property, so both reach the same row only while the selection stays the
            // same.
            get { return parent.SelectedAlarmProfileRow; }
        }

        /// <summary>
        /// Set only inside ShowData. It is false before the first call and after each call, so the
        /// handlers write whenever the user changes a control.
        /// </summary>
        bool initializing;
        /// <summary>
        /// Order matters here. The flag is raised before any control changes and is cleared in the
        /// inner finally before the default write-back, and layout is resumed last. The parent
        /// argument replaces the stored parent, so later handler writes go to this parent's
        /// selected row.
        /// </summary>
        public void ShowData(InitTransAlarmProfile parent)
        {
            // While initializing is true, the change and EditEnd handlers return at once. This
            // keeps the values loaded below from being written back into the row as if the user
            // had typed them.
            initializing = true;
            this.parent = parent;

            // Set only by the six crash cases. Every other state leaves it false, so the
            // write-back after loading never runs for those states.
            bool setDefaultValuesForPassiveAndActiveCrash = false;
            try
            {
                try
                {
                    SuspendAllLayout();
                    UI_AlarmProfilesRow a = parent.SelectedAlarmProfileRow;
                    // With no selected profile the controls are cleared and the table is disabled.
                    // The return still runs both finally blocks, so initializing is reset,
                    // enablement is recomputed and layout is resumed, while the crash defaults are
                    // skipped.
                    if (a == null)
                    {
                        chkPopup.Checked = false;
                        // UseEmail 0 unchecks both e-mail boxes, and the inner finally then
                        // disables the address box and the receipt box.
                        UseEmail = 0;
                        txtMessageText.Text = "";
                        txtEmailAddress.Text = "";
                        tableUvv.Enabled = false;
                        return;
                    }

                    // usedAlarmState picks the row columns to show. Unknown and any value not
                    // listed fall to default and use the Alarm columns, and the handlers below use
                    // the same mapping.
                    switch (usedAlarmState)
                    {
                        case AlarmConfigType.Reset_NoAlarm:
                            // The five non-crash states read their columns directly with no
                            // Is…Null check, while the six crash states below replace null with a
                            // default.
                            chkPopup.Checked = a.ResetUsePopup;
                            UseEmail = a.ResetUseEmail;
                            txtMessageText.Text = a.ResetText;
                            txtEmailAddress.Text = a.XResetEmail;
                            break;
                        case AlarmConfigType.LimitChanged:
                            chkPopup.Checked = a.ChangeLimitUsePopup;
                            UseEmail = a.ChangeLimitUseEmail;
                            txtMessageText.Text = a.ChangeLimitText;
                            txtEmailAddress.Text = a.XChangeLimitEmail;
                            break;
                        case AlarmConfigType.Warning:
                            chkPopup.Checked = a.WarningUsePopup;
                            UseEmail = a.WarningUseEmail;
                            txtMessageText.Text = a.WarningText;
                            txtEmailAddress.Text = a.XWarningEmail;
                            break;
                        case AlarmConfigType.Alarm:
                            chkPopup.Checked = a.AlarmUsePopup;
                            UseEmail = a.AlarmUseEmail;
                            txtMessageText.Text = a.AlarmText;
                            txtEmailAddress.Text = a.XAlarmEmail;
                            break;
                        case AlarmConfigType.Overdue:
                            chkPopup.Checked = a.OverdueUsePopup;
                            UseEmail = a.OverdueUseEmail;
                            txtMessageText.Text = a.OverdueText;
                            txtEmailAddress.Text = a.XOverdueEmail;
                            break;
                        case AlarmConfigType.CrashPassivI:
                            // At level I, a null popup column shows unchecked, a null e-mail mode
                            // shows 0, and a null text shows the translated default text for this
                            // level.
                            chkPopup.Checked = !a.IsPassiveCrash1UsePopupNull() && a.PassiveCrash1UsePopup;
                            UseEmail = a.IsPassiveCrash1UseEmailNull() ? (byte)0 : a.PassiveCrash1UseEmail;
                            txtMessageText.Text = a.IsPassiveCrash1TextNull() ? DbAlarmCommonTranslations.Alarm_PassiveCrashIDefaultText : a.PassiveCrash1Text;
                            txtEmailAddress.Text = a.XPassiveCrash1Email;
                            // The flag is set when any of the four columns for this state is null.
                            // The e-mail column counts too, even though its displayed text is read
                            // from XPassiveCrash1Email.
                            setDefaultValuesForPassiveAndActiveCrash = a.IsPassiveCrash1UsePopupNull() || a.IsPassiveCrash1UseEmailNull() || a.IsPassiveCrash1TextNull() || a.IsPassiveCrash1EmailNull();
                            break;
                        case AlarmConfigType.CrashPassivII:
                            // A null popup column shows checked here and for level III, unlike
                            // level I.
                            chkPopup.Checked = a.IsPassiveCrash2UsePopupNull() || a.PassiveCrash2UsePopup;
                            UseEmail = a.IsPassiveCrash2UseEmailNull() ? (byte)0 : a.PassiveCrash2UseEmail;
                            txtMessageText.Text = a.IsPassiveCrash2TextNull() ? DbAlarmCommonTranslations.Alarm_PassiveCrashIIDefaultText : a.PassiveCrash2Text;
                            txtEmailAddress.Text = a.XPassiveCrash2Email;
                            setDefaultValuesForPassiveAndActiveCrash = a.IsPassiveCrash2UsePopupNull() || a.IsPassiveCrash2UseEmailNull() || a.IsPassiveCrash2TextNull() || a.IsPassiveCrash2EmailNull();
                            break;
                        case AlarmConfigType.CrashPassivIII:
                            chkPopup.Checked = a.IsPassiveCrash3UsePopupNull() || a.PassiveCrash3UsePopup;
                            UseEmail = a.IsPassiveCrash3UseEmailNull() ? (byte)0 : a.PassiveCrash3UseEmail;
                            txtMessageText.Text = a.IsPassiveCrash3TextNull() ? DbAlarmCommonTranslations.Alarm_PassiveCrashIIIDefaultText : a.PassiveCrash3Text;
                            txtEmailAddress.Text = a.XPassiveCrash3Email;
                            setDefaultValuesForPassiveAndActiveCrash = a.IsPassiveCrash3UsePopupNull() || a.IsPassiveCrash3UseEmailNull() || a.IsPassiveCrash3TextNull() || a.IsPassiveCrash3EmailNull();
                            break;
                        case AlarmConfigType.CrashActiveI:
                            chkPopup.Checked = !a.IsActiveCrash1UsePopupNull() && a.ActiveCrash1UsePopup;
                            UseEmail = a.IsActiveCrash1UseEmailNull() ? (byte)0 : a.ActiveCrash1UseEmail;
                            txtMessageText.Text = a.IsActiveCrash1TextNull() ? DbAlarmCommonTranslations.Alarm_ActiveCrashIDefaultText : a.ActiveCrash1Text;
                            txtEmailAddress.Text = a.XActiveCrash1Email;
                            setDefaultValuesForPassiveAndActiveCrash = a.IsActiveCrash1UsePopupNull() || a.IsActiveCrash1UseEmailNull() || a.IsActiveCrash1TextNull() || a.IsActiveCrash1EmailNull();
                            break;
                        case AlarmConfigType.CrashActiveII:
                            chkPopup.Checked = a.IsActiveCrash2UsePopupNull() || a.ActiveCrash2UsePopup;
                            UseEmail = a.IsActiveCrash2UseEmailNull() ? (byte)0 : a.ActiveCrash2UseEmail;
                            txtMessageText.Text = a.IsActiveCrash2TextNull() ? DbAlarmCommonTranslations.Alarm_ActiveCrashIIDefaultText : a.ActiveCrash2Text;
                            txtEmailAddress.Text = a.XActiveCrash2Email;
                            setDefaultValuesForPassiveAndActiveCrash = a.IsActiveCrash2UsePopupNull() || a.IsActiveCrash2UseEmailNull() || a.IsActiveCrash2TextNull() || a.IsActiveCrash2EmailNull();
                            break;
                        case AlarmConfigType.CrashActiveIII:
                            chkPopup.Checked = a.IsActiveCrash3UsePopupNull() || a.ActiveCrash3UsePopup;
                            UseEmail = a.IsActiveCrash3UseEmailNull() ? (byte)0 : a.ActiveCrash3UseEmail;
                            txtMessageText.Text = a.IsActiveCrash3TextNull() ? DbAlarmCommonTranslations.Alarm_ActiveCrashIIIDefaultText : a.ActiveCrash3Text;
                            txtEmailAddress.Text = a.XActiveCrash3Email;
                            setDefaultValuesForPassiveAndActiveCrash = a.IsActiveCrash3UsePopupNull() || a.IsActiveCrash3UseEmailNull() || a.IsActiveCrash3TextNull() || a.IsActiveCrash3EmailNull();
                            break;

                        default:
                            // Uses the same columns as the Alarm case and serves Unknown and any
                            // unlisted value.
                            chkPopup.Checked = a.AlarmUsePopup;
                            UseEmail = a.AlarmUseEmail;
                            txtMessageText.Text = a.AlarmText;
                            txtEmailAddress.Text = a.XAlarmEmail;
                            break;
                    }

                    // If a column read above throws, this line is skipped and the table keeps its
                    // previous Enabled state. Both finally blocks still run, and the exception
                    // leaves ShowData without the write-back.
                    tableUvv.Enabled = true;
                }
                finally
                {
                    initializing = false;
                    // Enablement is derived from the loaded check state, because the
                    // CheckedChanged handler that normally sets it returned early during loading.
                    // In service mode the address box stays disabled even when e-mail is on.
                    txtEmailAddress.Enabled = chkEmail.Checked && !ServiceMode.Active;
                    chkEmailReturnReceipt.Enabled = chkEmail.Checked;
                }
                // This runs only after the inner finally has cleared initializing, because each
                // handler returns early while that flag is set. If any crash column of the row is
                // null, the four handlers write the displayed values, defaults included, back into
                // the row and call parent.SetChanged, so the defaults are stored rather than only
                // shown.
                if (setDefaultValuesForPassiveAndActiveCrash)
                {
                    // Example: with state CrashPassivII, a row whose PassiveCrash2Text and
                    // PassiveCrash2UsePopup are null shows the level II default text and a checked
                    // popup. These four calls then store that text, true, the current UseEmail
                    // byte and the address text, and SetChanged runs four times. The null
                    // arguments cause no problem, because none of the handlers reads sender or e.
                    txtMessageText_EditEnd(null, null);
                    chkPopup_CheckedChanged(null, null);
                    chkEmail_CheckedChanged(null, null);
                    txtEmailAddress_EditEnd(null, null);
                }
            }
            finally
            {
                // The outer finally pairs with SuspendAllLayout on every path, including the early
                // return and the default write-back.
                ResumeAllLayout();
            }
        }

        /// <summary>
        /// The setter does not reload the panel, so ShowData must run after it for the controls to
        /// match the chosen state.
        /// </summary>
        public AlarmConfigType UsedAlarmState
        {
            get { return usedAlarmState; }
            // The handlers read usedAlarmState when they fire. The column they write follows the
            // state set here at that moment, not the state that was shown at load time.
            set { usedAlarmState = value; }
        }

        /// <summary>
        /// One byte holds both check boxes: 0 means no e-mail, 1 means e-mail, 3 means e-mail with
        /// read receipt. The setter checks chkEmail for any nonzero value and chkEmailReturnReceipt
        /// only for 3. For example, a stored 2 shows e-mail without receipt and is read back as 1.
        /// </summary>
        byte UseEmail
        {
            // The getter ignores the receipt box while chkEmail is unchecked. The receipt box
            // keeps its checked state while disabled, so checking e-mail again yields 3 rather
            // than 1.
            get { return chkEmail.Checked ? (chkEmailReturnReceipt.Checked ? (byte)3 : (byte)1) : (byte)0; }
            // Used only inside ShowData, where initializing makes the CheckedChanged events raised
            // by these two assignments return without writing the row.
            set { chkEmail.Checked = value != 0; chkEmailReturnReceipt.Checked = value == 3; }
        }

        /// <summary>
        /// Runs when editing ends rather than on each keystroke. It stores the text into the column
        /// for usedAlarmState and marks the parent as changed.
        /// </summary>
        private void txtMessageText_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // ShowData calls this with a null sender and e. Neither is read, and the edit is never
            // cancelled here.
            if (initializing)
                return;
            switch (usedAlarmState)
            {
                case AlarmConfigType.Reset_NoAlarm: alarmProfileRow.ResetText = txtMessageText.Text; break;
                case AlarmConfigType.LimitChanged: alarmProfileRow.ChangeLimitText = txtMessageText.Text; break;
                case AlarmConfigType.Warning: alarmProfileRow.WarningText = txtMessageText.Text; break;
                case AlarmConfigType.Alarm: alarmProfileRow.AlarmText = txtMessageText.Text; break;
                case AlarmConfigType.Overdue: alarmProfileRow.OverdueText = txtMessageText.Text; break;
                case AlarmConfigType.CrashPassivI: alarmProfileRow.PassiveCrash1Text = txtMessageText.Text; break;
                case AlarmConfigType.CrashPassivII: alarmProfileRow.PassiveCrash2Text = txtMessageText.Text; break;
                case AlarmConfigType.CrashPassivIII: alarmProfileRow.PassiveCrash3Text = txtMessageText.Text; break;
                case AlarmConfigType.CrashActiveI: alarmProfileRow.ActiveCrash1Text = txtMessageText.Text; break;
                case AlarmConfigType.CrashActiveII: alarmProfileRow.ActiveCrash2Text = txtMessageText.Text; break;
                case AlarmConfigType.CrashActiveIII: alarmProfileRow.ActiveCrash3Text = txtMessageText.Text; break;
                // Same fallback as in ShowData, so a state without a case edits the Alarm column
                // that it displays.
                default: alarmProfileRow.AlarmText = txtMessageText.Text; break;
            }
            // Called after every write, even when the text equals the stored value.
            parent.SetChanged();
        }

        /// <summary>
        /// Stores a plain bool, so for a crash state this also turns a null popup column into a
        /// value.
        /// </summary>
        private void chkPopup_CheckedChanged(object sender, EventArgs e)
        {
            if (initializing)
                return;
            switch (usedAlarmState)
            {
                case AlarmConfigType.Reset_NoAlarm: alarmProfileRow.ResetUsePopup = chkPopup.Checked; break;
                case AlarmConfigType.LimitChanged: alarmProfileRow.ChangeLimitUsePopup = chkPopup.Checked; break;
                case AlarmConfigType.Warning: alarmProfileRow.WarningUsePopup = chkPopup.Checked; break;
                case AlarmConfigType.Alarm: alarmProfileRow.AlarmUsePopup = chkPopup.Checked; break;
                case AlarmConfigType.Overdue: alarmProfileRow.OverdueUsePopup = chkPopup.Checked; break;
                case AlarmConfigType.CrashPassivI: alarmProfileRow.PassiveCrash1UsePopup = chkPopup.Checked; break;
                case AlarmConfigType.CrashPassivII: alarmProfileRow.PassiveCrash2UsePopup = chkPopup.Checked; break;
                case AlarmConfigType.CrashPassivIII: alarmProfileRow.PassiveCrash3UsePopup = chkPopup.Checked; break;
                case AlarmConfigType.CrashActiveI: alarmProfileRow.ActiveCrash1UsePopup = chkPopup.Checked; break;
                case AlarmConfigType.CrashActiveII: alarmProfileRow.ActiveCrash2UsePopup = chkPopup.Checked; break;
                case AlarmConfigType.CrashActiveIII: alarmProfileRow.ActiveCrash3UsePopup = chkPopup.Checked; break;
                default: alarmProfileRow.AlarmUsePopup = chkPopup.Checked; break;
            }
            parent.SetChanged();
        }

        /// <summary>
        /// Writes the combined UseEmail byte, then enables or disables the address and receipt
        /// controls to follow chkEmail.
        /// </summary>
        private void chkEmail_CheckedChanged(object sender, EventArgs e)
        {
            if (initializing)
                return;
            switch (usedAlarmState)
            {
                // UseEmail is read after the check has changed. Unchecking stores 0 even if the
                // receipt box is still checked. Checking again stores 3 if that box kept its
                // check, otherwise 1.
                case AlarmConfigType.Reset_NoAlarm: alarmProfileRow.ResetUseEmail = UseEmail; break;
                case AlarmConfigType.LimitChanged: alarmProfileRow.ChangeLimitUseEmail = UseEmail; break;
                case AlarmConfigType.Warning: alarmProfileRow.WarningUseEmail = UseEmail; break;
                case AlarmConfigType.Alarm: alarmProfileRow.AlarmUseEmail = UseEmail; break;
                case AlarmConfigType.Overdue: alarmProfileRow.OverdueUseEmail = UseEmail; break;
                case AlarmConfigType.CrashPassivI: alarmProfileRow.PassiveCrash1UseEmail = UseEmail; break;
                case AlarmConfigType.CrashPassivII: alarmProfileRow.PassiveCrash2UseEmail = UseEmail; break;
                case AlarmConfigType.CrashPassivIII: alarmProfileRow.PassiveCrash3UseEmail = UseEmail; break;
                case AlarmConfigType.CrashActiveI: alarmProfileRow.ActiveCrash1UseEmail = UseEmail; break;
                case AlarmConfigType.CrashActiveII: alarmProfileRow.ActiveCrash2UseEmail = UseEmail; break;
                case AlarmConfigType.CrashActiveIII: alarmProfileRow.ActiveCrash3UseEmail = UseEmail; break;
                default: alarmProfileRow.AlarmUseEmail = UseEmail; break;
            }
            // Follows the same rule as the inner finally of ShowData, so enablement matches
            // whether the check state came from loading or from a click.
            txtEmailAddress.Enabled = chkEmail.Checked && !ServiceMode.Active;
            chkEmailReturnReceipt.Enabled = chkEmail.Checked;
            parent.SetChanged();
        }

        /// <summary>
        /// The receipt box has no column of its own. It rewrites the same UseEmail column as
        /// chkEmail, now with value 1 or 3.
        /// </summary>
        private void chkEmailReturnReceipt_CheckedChanged(object sender, EventArgs e)
        {
            // A user can click the receipt box only while chkEmail is checked and the box is
            // enabled, so the value stored here is then 1 or 3. Changes made by the UseEmail
            // setter during ShowData stop at this guard.
            if (initializing)
                return;
            switch (usedAlarmState)
            {
                case AlarmConfigType.Reset_NoAlarm: alarmProfileRow.ResetUseEmail = UseEmail; break;
                case AlarmConfigType.LimitChanged: alarmProfileRow.ChangeLimitUseEmail = UseEmail; break;
                case AlarmConfigType.Warning: alarmProfileRow.WarningUseEmail = UseEmail; break;
                case AlarmConfigType.Alarm: alarmProfileRow.AlarmUseEmail = UseEmail; break;
                case AlarmConfigType.Overdue: alarmProfileRow.OverdueUseEmail = UseEmail; break;
                case AlarmConfigType.CrashPassivI: alarmProfileRow.PassiveCrash1UseEmail = UseEmail; break;
                case AlarmConfigType.CrashPassivII: alarmProfileRow.PassiveCrash2UseEmail = UseEmail; break;
                case AlarmConfigType.CrashPassivIII: alarmProfileRow.PassiveCrash3UseEmail = UseEmail; break;
                case AlarmConfigType.CrashActiveI: alarmProfileRow.ActiveCrash1UseEmail = UseEmail; break;
                case AlarmConfigType.CrashActiveII: alarmProfileRow.ActiveCrash2UseEmail = UseEmail; break;
                case AlarmConfigType.CrashActiveIII: alarmProfileRow.ActiveCrash3UseEmail = UseEmail; break;
                default: alarmProfileRow.AlarmUseEmail = UseEmail; break;
            }
            parent.SetChanged();
        }

        /// <summary>
        /// Stores the address text into the X…Email column for usedAlarmState and marks the parent
        /// as changed.
        /// </summary>
        private void txtEmailAddress_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (initializing)
                return;
            switch (usedAlarmState)
            {
                case AlarmConfigType.Reset_NoAlarm: alarmProfileRow.XResetEmail = txtEmailAddress.Text; break;
                case AlarmConfigType.LimitChanged: alarmProfileRow.XChangeLimitEmail = txtEmailAddress.Text; break;
                case AlarmConfigType.Warning: alarmProfileRow.XWarningEmail = txtEmailAddress.Text; break;
                case AlarmConfigType.Alarm: alarmProfileRow.XAlarmEmail = txtEmailAddress.Text; break;
                case AlarmConfigType.Overdue: alarmProfileRow.XOverdueEmail = txtEmailAddress.Text; break;
                case AlarmConfigType.CrashPassivI: alarmProfileRow.XPassiveCrash1Email = txtEmailAddress.Text; break;
                case AlarmConfigType.CrashPassivII: alarmProfileRow.XPassiveCrash2Email = txtEmailAddress.Text; break;
                case AlarmConfigType.CrashPassivIII: alarmProfileRow.XPassiveCrash3Email = txtEmailAddress.Text; break;
                case AlarmConfigType.CrashActiveI: alarmProfileRow.XActiveCrash1Email = txtEmailAddress.Text; break;
                case AlarmConfigType.CrashActiveII: alarmProfileRow.XActiveCrash2Email = txtEmailAddress.Text; break;
                case AlarmConfigType.CrashActiveIII: alarmProfileRow.XActiveCrash3Email = txtEmailAddress.Text; break;
                default: alarmProfileRow.XAlarmEmail = txtEmailAddress.Text; break;
            }
            parent.SetChanged();
        }

        /// <summary>
        /// Disposes the designer container only when disposing is true, which means the call came
        /// through Dispose() and not from a finalizer. The base call then disposes the child
        /// controls and raises Disposed, which runs CtrlAlarmConfig_Disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                components?.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a grid of three columns and three rows. Row 0 holds the subject label and the
        /// message box, and row 1 holds chkEmail and the address box. Row 2 holds the receipt box
        /// across two columns and the popup box at the right. Both text boxes span two columns. The
        /// address and receipt controls start disabled, matching an unchecked chkEmail. MaxLength
        /// limits typed input to 255 characters for the message and 500 for the address.
        /// CheckedChanged and EditEnd are wired here to the five write handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableUvv = new System.Windows.Forms.TableLayoutPanel();
            this.chkEmail = new System.Windows.Forms.CheckBox();
            this.txtMessageText = new IxleRia.SolreLin.RwTextBox();
            this.txtEmailAddress = new IxleRia.SolreLin.RwTextBox();
            this.chkEmailReturnReceipt = new System.Windows.Forms.CheckBox();
            this.chkPopup = new System.Windows.Forms.CheckBox();
            this.lblTextSubject = new System.Windows.Forms.Label();
            this.tableUvv.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableUvv
            // 
            this.tableUvv.AutoSize = true;
            this.tableUvv.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableUvv.ColumnCount = 3;
            this.tableUvv.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableUvv.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableUvv.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableUvv.Controls.Add(this.chkEmail, 0, 1);
            this.tableUvv.Controls.Add(this.txtMessageText, 1, 0);
            this.tableUvv.Controls.Add(this.txtEmailAddress, 1, 1);
            this.tableUvv.Controls.Add(this.chkEmailReturnReceipt, 0, 2);
            this.tableUvv.Controls.Add(this.chkPopup, 2, 2);
            this.tableUvv.Controls.Add(this.lblTextSubject, 0, 0);
            this.tableUvv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableUvv.Location = new System.Drawing.Point(0, 0);
            this.tableUvv.Name = "tableUvv";
            this.tableUvv.RowCount = 3;
            this.tableUvv.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableUvv.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableUvv.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableUvv.Size = new System.Drawing.Size(309, 66);
            this.tableUvv.TabIndex = 0;
            // 
            // chkEmail
            // 
            this.chkEmail.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkEmail.AutoSize = true;
            this.chkEmail.Location = new System.Drawing.Point(3, 28);
            this.chkEmail.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.chkEmail.Name = "chkEmail";
            this.chkEmail.Size = new System.Drawing.Size(129, 17);
            this.chkEmail.TabIndex = 4;
            this.chkEmail.Text = "~E-Mail senden an: **";
            this.chkEmail.UseVisualStyleBackColor = true;
            this.chkEmail.CheckedChanged += new System.EventHandler(this.chkEmail_CheckedChanged);
            // 
            // txtMessageText
            // 
            this.txtMessageText.BackColor = System.Drawing.SystemColors.Window;
            this.txtMessageText.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.txtMessageText.BackColorNormal = System.Drawing.SystemColors.Window;
            this.tableUvv.SetColumnSpan(this.txtMessageText, 2);
            this.txtMessageText.Location = new System.Drawing.Point(141, 5);
            this.txtMessageText.Margin = new System.Windows.Forms.Padding(3, 5, 3, 1);
            this.txtMessageText.MaxLength = 255;
            this.txtMessageText.Name = "txtMessageText";
            this.txtMessageText.Size = new System.Drawing.Size(35, 20);
            this.txtMessageText.TabIndex = 3;
            this.txtMessageText.EditEnd += new System.ComponentModel.CancelEventHandler(this.txtMessageText_EditEnd);
            // 
            // txtEmailAddress
            // 
            this.txtEmailAddress.BackColor = System.Drawing.SystemColors.Window;
            this.txtEmailAddress.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.txtEmailAddress.BackColorNormal = System.Drawing.SystemColors.Window;
            this.tableUvv.SetColumnSpan(this.txtEmailAddress, 2);
            this.txtEmailAddress.Enabled = false;
            this.txtEmailAddress.Location = new System.Drawing.Point(141, 27);
            this.txtEmailAddress.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtEmailAddress.MaxLength = 500;
            this.txtEmailAddress.Name = "txtEmailAddress";
            this.txtEmailAddress.Size = new System.Drawing.Size(35, 20);
            this.txtEmailAddress.TabIndex = 5;
            this.txtEmailAddress.EditEnd += new System.ComponentModel.CancelEventHandler(this.txtEmailAddress_EditEnd);
            // 
            // chkEmailReturnReceipt
            // 
            this.chkEmailReturnReceipt.AutoSize = true;
            this.tableUvv.SetColumnSpan(this.chkEmailReturnReceipt, 2);
            this.chkEmailReturnReceipt.Enabled = false;
            this.chkEmailReturnReceipt.Location = new System.Drawing.Point(3, 49);
            this.chkEmailReturnReceipt.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.chkEmailReturnReceipt.Name = "chkEmailReturnReceipt";
            this.chkEmailReturnReceipt.Size = new System.Drawing.Size(206, 17);
            this.chkEmailReturnReceipt.TabIndex = 10;
            this.chkEmailReturnReceipt.Text = "~E-Mail Lesebestätigung anfordern ***";
            this.chkEmailReturnReceipt.UseVisualStyleBackColor = true;
            this.chkEmailReturnReceipt.CheckedChanged += new System.EventHandler(this.chkEmailReturnReceipt_CheckedChanged);
            // 
            // chkPopup
            // 
            this.chkPopup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkPopup.AutoSize = true;
            this.chkPopup.Location = new System.Drawing.Point(242, 49);
            this.chkPopup.Margin = new System.Windows.Forms.Padding(30, 1, 3, 0);
            this.chkPopup.Name = "chkPopup";
            this.chkPopup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkPopup.Size = new System.Drawing.Size(64, 17);
            this.chkPopup.TabIndex = 1;
            this.chkPopup.Text = "~Popup";
            this.chkPopup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkPopup.UseVisualStyleBackColor = true;
            this.chkPopup.CheckedChanged += new System.EventHandler(this.chkPopup_CheckedChanged);
            // 
            // lblTextSubject
            // 
            this.lblTextSubject.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTextSubject.AutoSize = true;
            this.lblTextSubject.Location = new System.Drawing.Point(0, 8);
            this.lblTextSubject.Margin = new System.Windows.Forms.Padding(0, 5, 3, 1);
            this.lblTextSubject.Name = "lblTextSubject";
            this.lblTextSubject.Size = new System.Drawing.Size(135, 13);
            this.lblTextSubject.TabIndex = 11;
            this.lblTextSubject.Text = "~Alarmtext/E-Mail Betreff: *";
            // 
            // ctrlAlarmConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.tableUvv);
            this.Name = "ctrlAlarmConfig";
            this.Size = new System.Drawing.Size(309, 66);
            this.tableUvv.ResumeLayout(false);
            this.tableUvv.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
