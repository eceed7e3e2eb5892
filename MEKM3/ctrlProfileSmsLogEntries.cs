/*
 * Lets the user pick, for the selected profile, up to six SMS channels, each a log entry of type
 * 1, one combo box per channel. Each combo's Tag names both its profile column and its
 * SmsActionTypes value. RefreshData copies the row's Guids into the combos, and user changes write
 * them back and call SetChanged. Every chosen entry's name and icon is also sent to
 * ProfileSmsActions, which these methods call without a null check, so it needs to be assigned
 * before they run. The shared Updating flag keeps code-driven selection changes from being written
 * back as user edits.
 */
#pragma warning disable IDE1006 // Namensformatvorgaben

using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace MEKM3
{
    public class ctrlProfileSmsLogEntries : InitTransProfile
    {
        //Properties
        private bool Updating = false;
        /// <summary>
        /// Receives the name and icon of each chosen channel, and loses a channel when it is
        /// cleared.
        /// </summary>
        private ctrlProfileSmsActions profileSmsActions = null;

        //Controls
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblEvent2;
        private Label lblEvent1;
        private IxleRia.SolreLin.RwGroupBox grpProfile;
        private ToolTip toolTip1;
        private IxleRia.JaltaTec.AlvaNo icmbEvent1;
        private IxleRia.JaltaTec.AlvaNo icmbEvent2;
        private Button btnAdd1;
        private Button btnAdd2;
        private Label lblEvent6;
        private Label lblEvent3;
        private Label lblEvent4;
        private Label lblEvent5;
        private Button btnAdd6;
        private Button btnAdd5;
        private Button btnAdd4;
        private Button btnAdd3;
        private IxleRia.JaltaTec.AlvaNo icmbEvent3;
        private IxleRia.JaltaTec.AlvaNo icmbEvent4;
        private IxleRia.JaltaTec.AlvaNo icmbEvent5;
        private IxleRia.JaltaTec.AlvaNo icmbEvent6;

        /// <summary>
        /// Controls are built here only for pre-translation or the designer. Otherwise Init builds
        /// them.
        /// </summary>
        public ctrlProfileSmsLogEntries()
        {
            if (MekmTranslator.MekmLanguages.PreTranslateAll || base.IsDesignMode)
            {
                InitializeComponent();

                if (MekmTranslator.MekmLanguages.PreTranslateAll)
                {
                    Translate();
                }
            }
        }

        /// <summary>
        /// Registers the error text used by SetIcmbEvent, so pre-translation sees that key.
        /// </summary>
        protected override void PreTranslate()
        {
            Translate("UnknownSmsChannel", "Unbekannter SMS-Kanal!\nDer Kanal wurde entfernt.");
        }

        /// <summary>
        /// Builds and translates the controls, then sizes and binds the six combos before handing
        /// over to the base Init.
        /// </summary>
        protected override void Init(Mekm3Sql Database, ValsaRa.SoftwareUser softwareUser)
        {
            //Initialize global controls
            InitializeComponent();
            Translate(true);

            //Initialize local controls
            try
            {
                //Set heights
                icmbEvent1.ItemHeight = MekmUserSettings.UserSettings.IconHeight + 2;
                icmbEvent2.ItemHeight = MekmUserSettings.UserSettings.IconHeight + 2;
                icmbEvent3.ItemHeight = MekmUserSettings.UserSettings.IconHeight + 2;
                icmbEvent4.ItemHeight = MekmUserSettings.UserSettings.IconHeight + 2;
                icmbEvent5.ItemHeight = MekmUserSettings.UserSettings.IconHeight + 2;
                icmbEvent6.ItemHeight = MekmUserSettings.UserSettings.IconHeight + 2;

                // Each table row is sized to fit its combo plus the combo's vertical margin. For
                // example, a 19-pixel combo with margins 5 and 3 gives a 27-pixel row, replacing
                // the designer's fixed 26.
                tableLayoutPanel1.RowStyles[0].Height = icmbEvent1.Height + icmbEvent1.Margin.Vertical;
                tableLayoutPanel1.RowStyles[1].Height = icmbEvent2.Height + icmbEvent2.Margin.Vertical;
                tableLayoutPanel1.RowStyles[2].Height = icmbEvent3.Height + icmbEvent3.Margin.Vertical;
                tableLayoutPanel1.RowStyles[3].Height = icmbEvent4.Height + icmbEvent4.Margin.Vertical;
                tableLayoutPanel1.RowStyles[4].Height = icmbEvent5.Height + icmbEvent5.Margin.Vertical;
                tableLayoutPanel1.RowStyles[5].Height = icmbEvent6.Height + icmbEvent6.Margin.Vertical;

                // Makes each "..." button a square as tall as its combo.
                btnAdd1.Size = new System.Drawing.Size(icmbEvent1.Height, icmbEvent1.Height);
                btnAdd2.Size = new System.Drawing.Size(icmbEvent2.Height, icmbEvent2.Height);
                btnAdd3.Size = new System.Drawing.Size(icmbEvent3.Height, icmbEvent3.Height);
                btnAdd4.Size = new System.Drawing.Size(icmbEvent4.Height, icmbEvent4.Height);
                btnAdd5.Size = new System.Drawing.Size(icmbEvent5.Height, icmbEvent5.Height);
                btnAdd6.Size = new System.Drawing.Size(icmbEvent6.Height, icmbEvent6.Height);

                //Set icons
                icmbEvent1.ImageList = Database.Icons.iListIcons;
                icmbEvent2.ImageList = Database.Icons.iListIcons;
                icmbEvent3.ImageList = Database.Icons.iListIcons;
                icmbEvent4.ImageList = Database.Icons.iListIcons;
                icmbEvent5.ImageList = Database.Icons.iListIcons;
                icmbEvent6.ImageList = Database.Icons.iListIcons;

                //Set DataSources
                icmbEvent1.DataSource = Database.dsMekm3.LogEntries.Select("Type = '" + 1.ToString() + "'", "Name ASC");
                icmbEvent1.ValueMember = "LogEntryID";
                icmbEvent1.DisplayMember = "Name";
                icmbEvent1.ImageGuidMember = "Icon";

                icmbEvent2.DataSource = Database.dsMekm3.LogEntries.Select("Type = '" + 1.ToString() + "'", "Name ASC");
                icmbEvent2.ValueMember = "LogEntryID";
                icmbEvent2.DisplayMember = "Name";
                icmbEvent2.ImageGuidMember = "Icon";

                icmbEvent3.DataSource = Database.dsMekm3.LogEntries.Select("Type = '" + 1.ToString() + "'", "Name ASC");
                icmbEvent3.ValueMember = "LogEntryID";
                icmbEvent3.DisplayMember = "Name";
                icmbEvent3.ImageGuidMember = "Icon";

                icmbEvent4.DataSource = Database.dsMekm3.LogEntries.Select("Type = '" + 1.ToString() + "'", "Name ASC");
                icmbEvent4.ValueMember = "LogEntryID";
                icmbEvent4.DisplayMember = "Name";
                icmbEvent4.ImageGuidMember = "Icon";

                icmbEvent5.DataSource = Database.dsMekm3.LogEntries.Select("Type = '" + 1.ToString() + "'", "Name ASC");
                icmbEvent5.ValueMember = "LogEntryID";
                icmbEvent5.DisplayMember = "Name";
                icmbEvent5.ImageGuidMember = "Icon";

                icmbEvent6.DataSource = Database.dsMekm3.LogEntries.Select("Type = '" + 1.ToString() + "'", "Name ASC");
                icmbEvent6.ValueMember = "LogEntryID";
                icmbEvent6.DisplayMember = "Name";
                icmbEvent6.ImageGuidMember = "Icon";

                //Call base
                base.Init(Database, softwareUser);
            }
            finally
            {
                // Runs even when binding throws, so layout is never left suspended.
                base.ResumeAllLayout();
            }
        }

        /// <summary>
        /// Maps a combo Tag to its action type. Any other string gives the out-of-range value -1.
        /// </summary>
        private SmsActionTypes GetSmsActionType(string colName)
        {
            return colName switch
            {
                "SmsChannel1" => SmsActionTypes.SmsChannel1,
                "SmsChannel2" => SmsActionTypes.SmsChannel2,
                "SmsChannel3" => SmsActionTypes.SmsChannel3,
                "SmsChannel4" => SmsActionTypes.SmsChannel4,
                "SmsChannel5" => SmsActionTypes.SmsChannel5,
                "SmsChannel6" => SmsActionTypes.SmsChannel6,
                _ => (SmsActionTypes)(-1),
            };
        }
        public ctrlProfileSmsActions ProfileSmsActions { get { return profileSmsActions; } set { profileSmsActions = value; } }

        /// <summary>
        /// Shows one profile column in one combo. Guid.Empty means no channel is set. Any failure
        /// in the try block lands in the catch.
        /// </summary>
        private void SetIcmbEvent(IxleRia.JaltaTec.AlvaNo icmb, string colName)
        {
            try
            {
                // An empty Guid clears the combo and does not touch the action list.
                if ((Guid)SelectedProfileRow[colName] == Guid.Empty) icmb.SelectedItem = null;
                else
                {
                    icmb.SelectedValue = (Guid)SelectedProfileRow[colName];

                    // A strongly typed FindBy returns null for an ID with no row, so a deleted log
                    // entry throws on Name and goes to the catch.
                    DataSetMekm3.LogEntriesRow logEntryRow = Database.dsMekm3.LogEntries.FindByLogEntryID((Guid)SelectedProfileRow[colName]);
                    profileSmsActions.AddPossibleSmsAction(GetSmsActionType((string)icmb.Tag), logEntryRow.Name, logEntryRow.Icon);
                }
            }
            catch
            {
                // Only a column that still holds a value is reset. The channel is dropped from the
                // action list, the profile is flagged as changed, and the user is told why.
                if ((Guid)SelectedProfileRow[colName] != Guid.Empty)
                {
                    SelectedProfileRow[colName] = Guid.Empty;
                    profileSmsActions.RemovePossibleSmsAction(GetSmsActionType((string)icmb.Tag));

                    SetChanged(true);

                    frmErrorBox.ShowDialog(this, ErrorNums.VisualizeDataNotLoaded, "Mobile Easykey Manager", Translate("UnknownSmsChannel", "Unbekannter SMS-Kanal!\nDer Kanal wurde entfernt."));
                }

                // Always leaves the combo empty after a failure, whether or not the column was
                // reset.
                icmb.SelectedItem = null;
            }
        }
        /// <summary>
        /// Needs the control to be Activated. Updating is set for the whole pass, so the selections
        /// made by SetIcmbEvent do not loop back through the change handler, and the finally block
        /// clears it again. With no selected profile the combos keep what they showed before.
        /// </summary>
        public override void RefreshData(ValsaRa.SoftwareUser softwareUser, bool ForceReload)
        {
            if (Updating) return;
            if (!Activated) return;
            Updating = true;
            try
            {
                if (SelectedProfileRow != null)
                {
                    SetIcmbEvent(icmbEvent1, "SmsChannel1");
                    SetIcmbEvent(icmbEvent2, "SmsChannel2");
                    SetIcmbEvent(icmbEvent3, "SmsChannel3");
                    SetIcmbEvent(icmbEvent4, "SmsChannel4");
                    SetIcmbEvent(icmbEvent5, "SmsChannel5");
                    SetIcmbEvent(icmbEvent6, "SmsChannel6");
                }
            }
            finally
            {
                Updating = false;
            }
        }

        /// <summary>
        /// Rebinds all six combos to a fresh Select so that entries added or removed elsewhere
        /// appear, while keeping each combo's selection.
        /// </summary>
        private void ReloadEvents()
        {
            Guid Event1 = Guid.Empty;
            Guid Event2 = Guid.Empty;
            Guid Event3 = Guid.Empty;
            Guid Event4 = Guid.Empty;
            Guid Event5 = Guid.Empty;
            Guid Event6 = Guid.Empty;
            Updating = true;
            try
            {
                // Each read has its own try, so a combo with nothing selected keeps Guid.Empty and
                // does not stop the others.
                try
                {
                    Event1 = icmbEvent1.SelectedValue;
                }
                catch (Exception)
                { }

                try
                {
                    Event2 = icmbEvent2.SelectedValue;
                }
                catch (Exception)
                { }

                try
                {
                    Event3 = icmbEvent3.SelectedValue;
                }
                catch (Exception)
                { }

                try
                {
                    Event4 = icmbEvent4.SelectedValue;
                }
                catch (Exception)
                { }

                try
                {
                    Event5 = icmbEvent5.SelectedValue;
                }
                catch (Exception)
                { }

                try
                {
                    Event6 = icmbEvent6.SelectedValue;
                }
                catch (Exception)
                { }


                //Set DataSources                
                icmbEvent1.DataSource = Database.dsMekm3.LogEntries.Select("Type = '" + 1.ToString() + "'", "Name ASC");

                icmbEvent2.DataSource = Database.dsMekm3.LogEntries.Select("Type = '" + 1.ToString() + "'", "Name ASC");

                icmbEvent3.DataSource = Database.dsMekm3.LogEntries.Select("Type = '" + 1.ToString() + "'", "Name ASC");

                icmbEvent4.DataSource = Database.dsMekm3.LogEntries.Select("Type = '" + 1.ToString() + "'", "Name ASC");

                icmbEvent5.DataSource = Database.dsMekm3.LogEntries.Select("Type = '" + 1.ToString() + "'", "Name ASC");

                icmbEvent6.DataSource = Database.dsMekm3.LogEntries.Select("Type = '" + 1.ToString() + "'", "Name ASC");

                // If a saved Guid is no longer in the list, or was empty, the combo is cleared
                // instead.
                try
                {
                    icmbEvent1.SelectedValue = Event1;
                }
                catch (Exception)
                {
                    icmbEvent1.SelectedItem = null;
                }
                try
                {
                    icmbEvent2.SelectedValue = Event2;
                }
                catch (Exception)
                {
                    icmbEvent2.SelectedItem = null;
                }
                try
                {
                    icmbEvent3.SelectedValue = Event3;
                }
                catch (Exception)
                {
                    icmbEvent3.SelectedItem = null;
                }
                try
                {
                    icmbEvent4.SelectedValue = Event4;
                }
                catch (Exception)
                {
                    icmbEvent4.SelectedItem = null;
                }
                try
                {
                    icmbEvent5.SelectedValue = Event5;
                }
                catch (Exception)
                {
                    icmbEvent5.SelectedItem = null;
                }
                try
                {
                    icmbEvent6.SelectedValue = Event6;
                }
                catch (Exception)
                {
                    icmbEvent6.SelectedItem = null;
                }
            }
            finally
            {
                // Cleared in finally so the handlers resume even if a rebind throws.
                Updating = false;
            }
        }

        /// <summary>
        /// Picks the combo in the same row as the button. Any name not listed falls through to
        /// icmbEvent6.
        /// </summary>
        private IxleRia.JaltaTec.AlvaNo GetIcmb(string btnName)
        {
            return btnName switch
            {
                "btnAdd1" => icmbEvent1,
                "btnAdd2" => icmbEvent2,
                "btnAdd3" => icmbEvent3,
                "btnAdd4" => icmbEvent4,
                "btnAdd5" => icmbEvent5,
                _ => icmbEvent6,
            };
        }

        /// <summary>
        /// Shared click handler for all six "..." buttons. It opens the BasicSms log-entry dialog,
        /// starting at the row's current choice or Guid.Empty when there is none.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            IxleRia.JaltaTec.AlvaNo icmb = GetIcmb(((Button)sender).Name);

            //Get current selected channel
            Guid prevValue = Guid.Empty;
            try
            {
                prevValue = icmb.SelectedValue;
            }
            catch (Exception)
            {
            }

            frmLogEntries f = new(Database, prevValue, LogEntryTypes.BasicSms);

            // The result is kept because ReloadEvents must run first.
            DialogResult Result = f.ShowDialog(this);

            //Reload the defined events, because some events can be added (or Removed)
            ReloadEvents();

            if (Result == DialogResult.OK)
            {
                // Sets a value only when the choice differs. Updating is false here, so the change
                // handler also writes the Guid to the profile row and calls SetChanged.
                if (icmb.SelectedItem == null || icmb.SelectedValue != f.SelectedLogEntryRow.LogEntryID)
                {
                    //Set new value
                    icmb.SelectedValue = f.SelectedLogEntryRow.LogEntryID;

                    DataSetMekm3.LogEntriesRow logEntryRow = Database.dsMekm3.LogEntries.FindByLogEntryID(icmb.SelectedValue);
                    profileSmsActions.AddPossibleSmsAction(GetSmsActionType((string)icmb.Tag), logEntryRow.Name, logEntryRow.Icon);
                }
            }
            else
            {
                // On cancel the combo is only repainted, since the dialog may have changed names
                // or icons.
                icmb.Refresh();
            }

            // When the dialog changed data, every selected channel is registered again so its name
            // and icon are current.
            if (f.DataChanded)
            {
                //Call the refresh function of all comboboxes, it can happen that a selected item disappears
                RefreshPossibleSmsAction(icmbEvent1);
                RefreshPossibleSmsAction(icmbEvent2);
                RefreshPossibleSmsAction(icmbEvent3);
                RefreshPossibleSmsAction(icmbEvent4);
                RefreshPossibleSmsAction(icmbEvent5);
                RefreshPossibleSmsAction(icmbEvent6);
            }

            // The dialog is shown modally and disposed here, after its result and properties have
            // been read.
            f.Dispose();
        }

        /// <summary>
        /// Sends the current name and icon of a selected entry to the action list again. An empty
        /// combo is skipped.
        /// </summary>
        private void RefreshPossibleSmsAction(IxleRia.JaltaTec.AlvaNo icmb)
        {
            if (icmb.SelectedItem != null)
            {
                DataSetMekm3.LogEntriesRow logEntryRow = Database.dsMekm3.LogEntries.FindByLogEntryID(icmb.SelectedValue);
                profileSmsActions.AddPossibleSmsAction(GetSmsActionType((string)icmb.Tag), logEntryRow.Name, logEntryRow.Icon);
            }
        }

        /// <summary>
        /// Delete or Backspace clears the channel: the profile column gets Guid.Empty before the
        /// combo is emptied, and the profile is flagged as changed.
        /// </summary>
        private void icmbEvent_KeyUp(object sender, KeyEventArgs e)
        {
            if (SelectedProfileRow != null && Updating == false)
            {
                if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
                {
                    IxleRia.JaltaTec.AlvaNo icmb = (IxleRia.JaltaTec.AlvaNo)sender;

                    SelectedProfileRow[(string)icmb.Tag] = Guid.Empty;
                    icmb.SelectedItem = null;

                    SetChanged(true);
                }
            }
        }

        /// <summary>
        /// Writes a user's choice to the profile column named by the Tag. An empty selection
        /// removes the channel from the action list, and any other selection adds it with its name
        /// and icon.
        /// </summary>
        private void icmbEvent_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SelectedProfileRow != null && Updating == false)
            {
                IxleRia.JaltaTec.AlvaNo icmb = (IxleRia.JaltaTec.AlvaNo)sender;

                try
                {
                    if (icmb.SelectedItem == null)
                    {
                        profileSmsActions.RemovePossibleSmsAction(GetSmsActionType((string)icmb.Tag));
                        SelectedProfileRow[(string)icmb.Tag] = Guid.Empty;
                    }
                    else
                    {
                        DataSetMekm3.LogEntriesRow logEntryRow = Database.dsMekm3.LogEntries.FindByLogEntryID(icmb.SelectedValue);
                        profileSmsActions.AddPossibleSmsAction(GetSmsActionType((string)icmb.Tag), logEntryRow.Name, logEntryRow.Icon);

                        SelectedProfileRow[(string)icmb.Tag] = icmb.SelectedValue;
                    }
                }
                catch
                {
                    SelectedProfileRow[(string)icmb.Tag] = Guid.Empty;
                }

                SetChanged(true);
            }
        }

        #region Designer:
        #region visual Elements:
        /// <summary>
        /// Disposes the designer's component container, which holds the tooltip.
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
        /// Builds the layout: a three-column table with label, combo and button in each of six
        /// rows. Each combo's Tag holds the profile column name, and all buttons and combos share
        /// the handlers above. The fixed row heights and button sizes set here are replaced in
        /// Init.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            tableLayoutPanel1 = new TableLayoutPanel();
            btnAdd6 = new Button();
            btnAdd5 = new Button();
            btnAdd4 = new Button();
            btnAdd3 = new Button();
            lblEvent6 = new Label();
            lblEvent2 = new Label();
            lblEvent1 = new Label();
            icmbEvent1 = new IxleRia.JaltaTec.AlvaNo();
            icmbEvent2 = new IxleRia.JaltaTec.AlvaNo();
            btnAdd1 = new Button();
            btnAdd2 = new Button();
            lblEvent3 = new Label();
            lblEvent4 = new Label();
            lblEvent5 = new Label();
            icmbEvent3 = new IxleRia.JaltaTec.AlvaNo();
            icmbEvent4 = new IxleRia.JaltaTec.AlvaNo();
            icmbEvent5 = new IxleRia.JaltaTec.AlvaNo();
            icmbEvent6 = new IxleRia.JaltaTec.AlvaNo();
            grpProfile = new IxleRia.SolreLin.RwGroupBox();
            toolTip1 = new ToolTip(components);
            tableLayoutPanel1.SuspendLayout();
            grpProfile.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.Controls.Add(btnAdd6, 2, 5);
            tableLayoutPanel1.Controls.Add(btnAdd5, 2, 4);
            tableLayoutPanel1.Controls.Add(btnAdd4, 2, 3);
            tableLayoutPanel1.Controls.Add(btnAdd3, 2, 2);
            tableLayoutPanel1.Controls.Add(lblEvent6, 0, 5);
            tableLayoutPanel1.Controls.Add(lblEvent2, 0, 1);
            tableLayoutPanel1.Controls.Add(lblEvent1, 0, 0);
            tableLayoutPanel1.Controls.Add(icmbEvent1, 1, 0);
            tableLayoutPanel1.Controls.Add(icmbEvent2, 1, 1);
            tableLayoutPanel1.Controls.Add(btnAdd1, 2, 0);
            tableLayoutPanel1.Controls.Add(btnAdd2, 2, 1);
            tableLayoutPanel1.Controls.Add(lblEvent3, 0, 2);
            tableLayoutPanel1.Controls.Add(lblEvent4, 0, 3);
            tableLayoutPanel1.Controls.Add(lblEvent5, 0, 4);
            tableLayoutPanel1.Controls.Add(icmbEvent3, 1, 2);
            tableLayoutPanel1.Controls.Add(icmbEvent4, 1, 3);
            tableLayoutPanel1.Controls.Add(icmbEvent5, 1, 4);
            tableLayoutPanel1.Controls.Add(icmbEvent6, 1, 5);
            tableLayoutPanel1.Dock = DockStyle.Top;
            tableLayoutPanel1.Location = new System.Drawing.Point(9, 19);
            tableLayoutPanel1.Margin = new Padding(3, 0, 3, 3);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 6;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            tableLayoutPanel1.Size = new System.Drawing.Size(622, 156);
            tableLayoutPanel1.TabIndex = 1;
            // 
            // btnAdd6
            // 
            btnAdd6.Location = new System.Drawing.Point(593, 133);
            btnAdd6.Name = "btnAdd6";
            btnAdd6.Size = new System.Drawing.Size(26, 20);
            btnAdd6.TabIndex = 31;
            btnAdd6.Text = "...";
            btnAdd6.UseVisualStyleBackColor = true;
            btnAdd6.Click += btnAdd_Click;
            // 
            // btnAdd5
            // 
            btnAdd5.Location = new System.Drawing.Point(593, 107);
            btnAdd5.Name = "btnAdd5";
            btnAdd5.Size = new System.Drawing.Size(26, 20);
            btnAdd5.TabIndex = 30;
            btnAdd5.Text = "...";
            btnAdd5.UseVisualStyleBackColor = true;
            btnAdd5.Click += btnAdd_Click;
            // 
            // btnAdd4
            // 
            btnAdd4.Location = new System.Drawing.Point(593, 81);
            btnAdd4.Name = "btnAdd4";
            btnAdd4.Size = new System.Drawing.Size(26, 20);
            btnAdd4.TabIndex = 29;
            btnAdd4.Text = "...";
            btnAdd4.UseVisualStyleBackColor = true;
            btnAdd4.Click += btnAdd_Click;
            // 
            // btnAdd3
            // 
            btnAdd3.Location = new System.Drawing.Point(593, 55);
            btnAdd3.Name = "btnAdd3";
            btnAdd3.Size = new System.Drawing.Size(26, 20);
            btnAdd3.TabIndex = 28;
            btnAdd3.Text = "...";
            btnAdd3.UseVisualStyleBackColor = true;
            btnAdd3.Click += btnAdd_Click;
            // 
            // lblEvent6
            // 
            lblEvent6.Anchor = AnchorStyles.Left;
            lblEvent6.AutoSize = true;
            lblEvent6.Location = new System.Drawing.Point(5, 136);
            lblEvent6.Margin = new Padding(5);
            lblEvent6.Name = "lblEvent6";
            lblEvent6.Size = new System.Drawing.Size(46, 13);
            lblEvent6.TabIndex = 23;
            lblEvent6.Text = "Kanal 6:";
            // 
            // lblEvent2
            // 
            lblEvent2.Anchor = AnchorStyles.Left;
            lblEvent2.AutoSize = true;
            lblEvent2.Location = new System.Drawing.Point(5, 32);
            lblEvent2.Margin = new Padding(5);
            lblEvent2.Name = "lblEvent2";
            lblEvent2.Size = new System.Drawing.Size(46, 13);
            lblEvent2.TabIndex = 6;
            lblEvent2.Text = "Kanal 2:";
            // 
            // lblEvent1
            // 
            lblEvent1.Anchor = AnchorStyles.Left;
            lblEvent1.AutoSize = true;
            lblEvent1.Location = new System.Drawing.Point(5, 6);
            lblEvent1.Margin = new Padding(5);
            lblEvent1.Name = "lblEvent1";
            lblEvent1.Size = new System.Drawing.Size(46, 13);
            lblEvent1.TabIndex = 2;
            lblEvent1.Text = "Kanal 1:";
            // 
            // icmbEvent1
            // 
            icmbEvent1.AutoFitImages = false;
            icmbEvent1.Dock = DockStyle.Fill;
            icmbEvent1.DrawMode = DrawMode.OwnerDrawVariable;
            icmbEvent1.DropDownHeight = 250;
            icmbEvent1.DropDownStyle = ComboBoxStyle.DropDownList;
            icmbEvent1.FormattingEnabled = true;
            icmbEvent1.IconKeyPrefix = "";
            icmbEvent1.IconKeySuffix = "";
            icmbEvent1.ImageGuidMember = "";
            icmbEvent1.ImageList = null;
            icmbEvent1.ImagePadding = 1;
            icmbEvent1.IndexMode = false;
            icmbEvent1.IntegralHeight = false;
            icmbEvent1.ItemHeight = 13;
            icmbEvent1.Location = new System.Drawing.Point(59, 5);
            icmbEvent1.Margin = new Padding(3, 5, 3, 3);
            icmbEvent1.MaxDropDownItems = 10;
            icmbEvent1.Name = "icmbEvent1";
            icmbEvent1.RowMargin = 1;
            icmbEvent1.Size = new System.Drawing.Size(528, 19);
            icmbEvent1.TabIndex = 15;
            icmbEvent1.Tag = "SmsChannel1";
            icmbEvent1.SelectedIndexChanged += icmbEvent_SelectedIndexChanged;
            icmbEvent1.KeyUp += icmbEvent_KeyUp;
            // 
            // icmbEvent2
            // 
            icmbEvent2.AutoFitImages = false;
            icmbEvent2.Dock = DockStyle.Fill;
            icmbEvent2.DrawMode = DrawMode.OwnerDrawVariable;
            icmbEvent2.DropDownHeight = 250;
            icmbEvent2.DropDownStyle = ComboBoxStyle.DropDownList;
            icmbEvent2.FormattingEnabled = true;
            icmbEvent2.IconKeyPrefix = "";
            icmbEvent2.IconKeySuffix = "";
            icmbEvent2.ImageGuidMember = "";
            icmbEvent2.ImageList = null;
            icmbEvent2.ImagePadding = 1;
            icmbEvent2.IndexMode = false;
            icmbEvent2.IntegralHeight = false;
            icmbEvent2.ItemHeight = 13;
            icmbEvent2.Location = new System.Drawing.Point(59, 31);
            icmbEvent2.Margin = new Padding(3, 5, 3, 3);
            icmbEvent2.MaxDropDownItems = 10;
            icmbEvent2.Name = "icmbEvent2";
            icmbEvent2.RowMargin = 1;
            icmbEvent2.Size = new System.Drawing.Size(528, 19);
            icmbEvent2.TabIndex = 16;
            icmbEvent2.Tag = "SmsChannel2";
            icmbEvent2.SelectedIndexChanged += icmbEvent_SelectedIndexChanged;
            icmbEvent2.KeyUp += icmbEvent_KeyUp;
            // 
            // btnAdd1
            // 
            btnAdd1.Location = new System.Drawing.Point(593, 3);
            btnAdd1.Name = "btnAdd1";
            btnAdd1.Size = new System.Drawing.Size(26, 20);
            btnAdd1.TabIndex = 17;
            btnAdd1.Text = "...";
            btnAdd1.UseVisualStyleBackColor = true;
            btnAdd1.Click += btnAdd_Click;
            // 
            // btnAdd2
            // 
            btnAdd2.Location = new System.Drawing.Point(593, 29);
            btnAdd2.Name = "btnAdd2";
            btnAdd2.Size = new System.Drawing.Size(26, 20);
            btnAdd2.TabIndex = 18;
            btnAdd2.Text = "...";
            btnAdd2.UseVisualStyleBackColor = true;
            btnAdd2.Click += btnAdd_Click;
            // 
            // lblEvent3
            // 
            lblEvent3.Anchor = AnchorStyles.Left;
            lblEvent3.AutoSize = true;
            lblEvent3.Location = new System.Drawing.Point(5, 58);
            lblEvent3.Margin = new Padding(5);
            lblEvent3.Name = "lblEvent3";
            lblEvent3.Size = new System.Drawing.Size(46, 13);
            lblEvent3.TabIndex = 22;
            lblEvent3.Text = "Kanal 3:";
            // 
            // lblEvent4
            // 
            lblEvent4.Anchor = AnchorStyles.Left;
            lblEvent4.AutoSize = true;
            lblEvent4.Location = new System.Drawing.Point(5, 84);
            lblEvent4.Margin = new Padding(5);
            lblEvent4.Name = "lblEvent4";
            lblEvent4.Size = new System.Drawing.Size(46, 13);
            lblEvent4.TabIndex = 20;
            lblEvent4.Text = "Kanal 4:";
            // 
            // lblEvent5
            // 
            lblEvent5.Anchor = AnchorStyles.Left;
            lblEvent5.AutoSize = true;
            lblEvent5.Location = new System.Drawing.Point(5, 110);
            lblEvent5.Margin = new Padding(5);
            lblEvent5.Name = "lblEvent5";
            lblEvent5.Size = new System.Drawing.Size(46, 13);
            lblEvent5.TabIndex = 19;
            lblEvent5.Text = "Kanal 5:";
            // 
            // icmbEvent3
            // 
            icmbEvent3.AutoFitImages = false;
            icmbEvent3.Dock = DockStyle.Fill;
            icmbEvent3.DrawMode = DrawMode.OwnerDrawVariable;
            icmbEvent3.DropDownHeight = 250;
            icmbEvent3.DropDownStyle = ComboBoxStyle.DropDownList;
            icmbEvent3.FormattingEnabled = true;
            icmbEvent3.IconKeyPrefix = "";
            icmbEvent3.IconKeySuffix = "";
            icmbEvent3.ImageGuidMember = "";
            icmbEvent3.ImageList = null;
            icmbEvent3.ImagePadding = 1;
            icmbEvent3.IndexMode = false;
            icmbEvent3.IntegralHeight = false;
            icmbEvent3.ItemHeight = 15;
            icmbEvent3.Location = new System.Drawing.Point(58, 54);
            icmbEvent3.Margin = new Padding(2);
            icmbEvent3.MaxDropDownItems = 10;
            icmbEvent3.Name = "icmbEvent3";
            icmbEvent3.RowMargin = 1;
            icmbEvent3.Size = new System.Drawing.Size(530, 21);
            icmbEvent3.TabIndex = 24;
            icmbEvent3.Tag = "SmsChannel3";
            icmbEvent3.SelectedIndexChanged += icmbEvent_SelectedIndexChanged;
            icmbEvent3.KeyUp += icmbEvent_KeyUp;
            // 
            // icmbEvent4
            // 
            icmbEvent4.AutoFitImages = false;
            icmbEvent4.Dock = DockStyle.Fill;
            icmbEvent4.DrawMode = DrawMode.OwnerDrawVariable;
            icmbEvent4.DropDownHeight = 250;
            icmbEvent4.DropDownStyle = ComboBoxStyle.DropDownList;
            icmbEvent4.FormattingEnabled = true;
            icmbEvent4.IconKeyPrefix = "";
            icmbEvent4.IconKeySuffix = "";
            icmbEvent4.ImageGuidMember = "";
            icmbEvent4.ImageList = null;
            icmbEvent4.ImagePadding = 1;
            icmbEvent4.IndexMode = false;
            icmbEvent4.IntegralHeight = false;
            icmbEvent4.ItemHeight = 15;
            icmbEvent4.Location = new System.Drawing.Point(58, 80);
            icmbEvent4.Margin = new Padding(2);
            icmbEvent4.MaxDropDownItems = 10;
            icmbEvent4.Name = "icmbEvent4";
            icmbEvent4.RowMargin = 1;
            icmbEvent4.Size = new System.Drawing.Size(530, 21);
            icmbEvent4.TabIndex = 25;
            icmbEvent4.Tag = "SmsChannel4";
            icmbEvent4.SelectedIndexChanged += icmbEvent_SelectedIndexChanged;
            icmbEvent4.KeyUp += icmbEvent_KeyUp;
            // 
            // icmbEvent5
            // 
            icmbEvent5.AutoFitImages = false;
            icmbEvent5.Dock = DockStyle.Fill;
            icmbEvent5.DrawMode = DrawMode.OwnerDrawVariable;
            icmbEvent5.DropDownHeight = 250;
            icmbEvent5.DropDownStyle = ComboBoxStyle.DropDownList;
            icmbEvent5.FormattingEnabled = true;
            icmbEvent5.IconKeyPrefix = "";
            icmbEvent5.IconKeySuffix = "";
            icmbEvent5.ImageGuidMember = "";
            icmbEvent5.ImageList = null;
            icmbEvent5.ImagePadding = 1;
            icmbEvent5.IndexMode = false;
            icmbEvent5.IntegralHeight = false;
            icmbEvent5.ItemHeight = 15;
            icmbEvent5.Location = new System.Drawing.Point(58, 106);
            icmbEvent5.Margin = new Padding(2);
            icmbEvent5.MaxDropDownItems = 10;
            icmbEvent5.Name = "icmbEvent5";
            icmbEvent5.RowMargin = 1;
            icmbEvent5.Size = new System.Drawing.Size(530, 21);
            icmbEvent5.TabIndex = 26;
            icmbEvent5.Tag = "SmsChannel5";
            icmbEvent5.SelectedIndexChanged += icmbEvent_SelectedIndexChanged;
            icmbEvent5.KeyUp += icmbEvent_KeyUp;
            // 
            // icmbEvent6
            // 
            icmbEvent6.AutoFitImages = false;
            icmbEvent6.Dock = DockStyle.Fill;
            icmbEvent6.DrawMode = DrawMode.OwnerDrawVariable;
            icmbEvent6.DropDownHeight = 250;
            icmbEvent6.DropDownStyle = ComboBoxStyle.DropDownList;
            icmbEvent6.FormattingEnabled = true;
            icmbEvent6.IconKeyPrefix = "";
            icmbEvent6.IconKeySuffix = "";
            icmbEvent6.ImageGuidMember = "";
            icmbEvent6.ImageList = null;
            icmbEvent6.ImagePadding = 1;
            icmbEvent6.IndexMode = false;
            icmbEvent6.IntegralHeight = false;
            icmbEvent6.ItemHeight = 15;
            icmbEvent6.Location = new System.Drawing.Point(58, 132);
            icmbEvent6.Margin = new Padding(2);
            icmbEvent6.MaxDropDownItems = 10;
            icmbEvent6.Name = "icmbEvent6";
            icmbEvent6.RowMargin = 1;
            icmbEvent6.Size = new System.Drawing.Size(530, 21);
            icmbEvent6.TabIndex = 27;
            icmbEvent6.Tag = "SmsChannel6";
            icmbEvent6.SelectedIndexChanged += icmbEvent_SelectedIndexChanged;
            icmbEvent6.KeyUp += icmbEvent_KeyUp;
            // 
            // grpProfile
            // 
            grpProfile.AutoSize = true;
            grpProfile.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            grpProfile.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            grpProfile.BorderColor = System.Drawing.Color.Empty;
            grpProfile.BorderVisible = false;
            grpProfile.BorderWidth = 1F;
            grpProfile.Controls.Add(tableLayoutPanel1);
            grpProfile.Dock = DockStyle.Top;
            grpProfile.HeadlineBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            grpProfile.Location = new System.Drawing.Point(0, 0);
            grpProfile.Margin = new Padding(0);
            grpProfile.Name = "grpProfile";
            grpProfile.Padding = new Padding(9, 6, 9, 10);
            grpProfile.Size = new System.Drawing.Size(640, 185);
            grpProfile.TabIndex = 1;
            grpProfile.TabStop = false;
            // 
            // ctrlProfileSmsLogEntries
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(grpProfile);
            Name = "ctrlProfileSmsLogEntries";
            Size = new System.Drawing.Size(640, 468);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            grpProfile.ResumeLayout(false);
            grpProfile.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion
        #endregion
    }
}
