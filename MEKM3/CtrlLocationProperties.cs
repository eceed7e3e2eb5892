/*
 * Shows and edits one selected location: its icon, name, description and the MAC addresses of the
 * access points assigned to it. Init builds the controls, the MAC picker popup and the grid
 * columns. RefreshData copies the selected row into the controls while the Updating flag is set,
 * so the edit handlers do not write the values back. Each handler writes user edits straight into
 * the typed dataset rows and then calls SetChanged. MAC assignments live in nmLocationMac rows:
 * ShowActualMacAddress displays them, SetMac adds or reuses them, and the grid's delete button
 * marks them deleted. SetSoftwareRights decides which of these edits are allowed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

using IxleRia.SolreLin;
using IxleRia.RwDataGridView;

using MekmTranslator;
using MEKM3;
using ValsaRa;
using MEKM3.DbIcons;

namespace MEKM3
{
    public partial class ctrlLocationProperties : InitTransLocation, SoftwareRightsAdjustable
    {
        #region [ -- variable declarations -- ]

        /// <summary>
        /// Popup for picking a MAC address, created in Init with the combined width of txtMac and
        /// btnMac and disposed in the Disposed handler.
        /// </summary>
        private frmLocationSelectMac locationSelectMac = null;

        /// <summary>
        /// Set while RefreshData loads values; each edit handler checks it so that programmatic
        /// changes are not written back to the row.
        /// </summary>
        private bool Updating = false;
        /// <summary>
        /// Last user and scope applied by SetSoftwareRights, so that repeated calls with the same
        /// pair return early.
        /// </summary>
        private ValsaRa.SoftwareUser actualSoftwareUser = null;
        private Guid actualScope = Guid.Empty;

        private DataGridViewTextBoxColumn colMac;
        private RwDataGridViewDisableButtonColumn colDel;
        private DataGridViewTextBoxColumn colMacNr;

        /// <summary>
        /// Starts true so that the first RefreshData loads the icon list; Icons_IconAdded sets it
        /// again when an icon arrives while the control is inactive.
        /// </summary>
        private bool iconsAdded = true;

        /// <summary>
        /// Whether MAC assignments may be changed; it also enables or disables each delete button
        /// in the grid.
        /// </summary>
        private bool mayEditAccessPoints = true;
        /// <summary>
        /// Remembers that a new node was selected while the control was inactive, so Activate can
        /// start the name-focus timer later.
        /// </summary>
        private bool doTmrSelectNameOnActivate = false;
        /// <summary>
        /// Becomes true the first time the control is shown, so AutoSizeDgv runs only on that first
        /// show.
        /// </summary>
        private bool isvisible = false;

        #endregion

        /// <summary>
        /// Builds the UI here only when everything is pre-translated or in the designer; otherwise
        /// InitializeComponent runs later in Init.
        /// </summary>
        public ctrlLocationProperties(  )
        {
            if (MekmLanguages.PreTranslateAll || IsDesignMode)
            {
                InitializeComponent();
                if (MekmLanguages.PreTranslateAll) Translate();
            }
        }

        #region [ -- Translate -- ]

        /// <summary>
        /// Registers each text key with its German default; the {0} placeholders are later filled
        /// by String.Format with a location name or a formatted MAC.
        /// </summary>
        protected override void PreTranslate(  )
        {
            Translate( "AddFromLog",        @"In der Statistik bereits erfasste und noch nicht zugeordnete MAC-Adresse auswählen..." );
            Translate( "MacAlreadyUsed",    @"Diese MAC-Adesse ist bereits dem Ort {0} zugeordnet" );

            Translate( "RemoveAccessPoint", "AccessPoint entfernen" );
            Translate( "RemoveAccessPointWarning", "<big><b>Hinweis</b></big>\r\nWenn ein AccessPoint (MAC-Adresse) entfernt wird, wird nur die Zuordnung zu diesem Ort entfernt.\r\nSämtliche zu diesem AccessPoint aufgezeichneten Daten bleiben erhalten, werden an diesem Ort\r\naber nicht mehr angezeigt. Wird diese MAC-Adresse später einem anderen Ort zugewiesen, werden\r\ndiese Daten (aus der Vergangenheit) an diesem anderen Ort angezeigt!\r\n\r\n<b>Wollen Sie den AccessPoint mit der MAC-Adresse <i>{0}</i> jetzt entfernen?</b>" );
        }

        #endregion

        #region [ -- Init -- ]

        /// <summary>
        /// Sizes the icon combo from the user's icon height, measures the MAC box to fit
        /// "XX:XX:XX:XX:XX:XX", and then sizes the popup and the grid to match it. base.Init runs
        /// only after the controls, the popup and the columns exist. ResumeAllLayout is in finally,
        /// so it runs even if setup throws.
        /// </summary>
        protected override void Init(Mekm3Sql Database, ValsaRa.SoftwareUser softwareUser)
        {
            InitializeComponent();
            Translate(true);

            try
            {
                icmbIcons.ImageList = Database.Icons.iListIcons;
                // Width is the icon height plus both borders, the scrollbar and 8 pixels of slack;
                // for example, 16 + 2 + 17 + 8 = 43 with 1-pixel borders and a 17-pixel scrollbar.
                icmbIcons.Width = MekmUserSettings.UserSettings.IconHeight + SystemInformation.BorderSize.Width * 2 + SystemInformation.VerticalScrollBarWidth + 8;
                icmbIcons.ItemHeight = MekmUserSettings.UserSettings.IconHeight + 2;
                btnAddIcon.Size = new Size( icmbIcons.Height, icmbIcons.Height );
                // Unsubscribed in InitDispose.
                Database.Icons.IconAdded += Icons_IconAdded;

                txtMac.Width = TextRenderer.MeasureText( "XX:XX:XX:XX:XX:XX", txtMac.Font ).Width + 8;
                toolTip1.SetToolTip( btnMac, Translate( "AddFromLog", @"In der Statistik bereits erfasste und noch nicht zugeordnete MAC-Adresse auswählen..." ) );
                locationSelectMac = new frmLocationSelectMac( Database, txtMac.Width + btnMac.Width );
                locationSelectMac.SelectMac += LocationSelectMac_SelectMac;

                Disposed += CtrlLocationProperties_Disposed;

                dgvOldAccessPoints.Width = txtMac.Width + btnMac.Width;
                AddColumns();

                base.Init( Database, softwareUser );
            }
            finally
            {
                ResumeAllLayout();
            }
        }

        /// <summary>
        /// Detaches and disposes the popup and ignores any exception it throws; nulling the field
        /// makes a second Disposed call do nothing.
        /// </summary>
        private void CtrlLocationProperties_Disposed( object sender, EventArgs e )
        {
            if (locationSelectMac != null)
            {
                try 
                { 
                    locationSelectMac.SelectMac -= LocationSelectMac_SelectMac; 
                    locationSelectMac.Dispose(); 
                } 
                catch {}
                locationSelectMac = null;
            }
        }

        /// <summary>
        /// The column order is MAC, delete button, hidden number; ShowActualMacAddress passes its
        /// cell values in this order. The MAC column is 2 pixels narrower than txtMac because the
        /// grid sits 1 pixel inside its bordered panel, which keeps the column aligned with the box
        /// above.
        /// </summary>
        private void AddColumns(  )
        {
            // --- MAC ---
            colMac = new DataGridViewTextBoxColumn();
            colMac.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            colMac.Width = txtMac.Width - 2;
            dgvOldAccessPoints.Columns.Add( colMac );

            // --- Delete ---
            colDel = new RwDataGridViewDisableButtonColumn();
            colDel.Text = "X";
            colDel.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colDel.Width = btnMac.Width - 5;
            colDel.DefaultCellStyle.ForeColor = Color.Firebrick;
            colDel.DefaultCellStyle.SelectionForeColor = Color.Firebrick;
            dgvOldAccessPoints.Columns.Add( colDel );

            // --- MacNr ---
            colMacNr = new DataGridViewTextBoxColumn();
            // Hidden; it holds the MAC number that dgvOldAccessPoints_CellClick uses to find the
            // assignment row.
            colMacNr.Visible = false;
            dgvOldAccessPoints.Columns.Add( colMacNr );
        }

        #endregion

        #region [ -- Selection of Mac -- ]

        /// <summary>
        /// Stores the MAC picked in the popup and then redraws the current and old lists.
        /// </summary>
        private void LocationSelectMac_SelectMac(object sender, frmLocationSelectMac.SelectMacEventArgs e)
        {
            SetMac( e.Mac );
            ShowActualMacAddress();
        }

        #endregion

        /// <summary>
        /// Removes the IconAdded handler that Init attached.
        /// </summary>
        protected override void InitDispose()
        {
            Database.Icons.IconAdded -= Icons_IconAdded;
            base.InitDispose();
        }

        public void FocusToName()
        {
            txtName.Focus();
            txtName.SelectAll();
        }

        /// <summary>
        /// Handles only profile icons. While the control is active, a new ID is added to the combo
        /// if it is missing, and the combo is repainted when the selected icon changed, because its
        /// image may differ under the same ID. While inactive, it only flags a full reload for the
        /// next RefreshData.
        /// </summary>
        private void Icons_IconAdded( Guid IconID, MekmIcons.IconTypes IconType )
        {
            if (IconType == MekmIcons.IconTypes.Profiles)
            {
                if (Activated)
                {
                    if (icmbIcons.Items.FindValue( IconID ) == -1)
                    {
                        icmbIcons.Items.Add( IconID, "", IconID );
                    }

                    if (icmbIcons.SelectedIndex != -1 && (Guid)icmbIcons.SelectedValue == IconID)
                    {
                        icmbIcons.Invalidate();
                    }
                }
                else
                {
                    iconsAdded = true;
                }
            }
        }

        /// <summary>
        /// Starts the name-focus timer that was deferred because a new node was selected while the
        /// control was inactive.
        /// </summary>
        public override void Activate( Mekm3Sql Database, ValsaRa.SoftwareUser softwareUser )
        {
            base.Activate( Database, softwareUser );

            if (doTmrSelectNameOnActivate)
            {
                doTmrSelectNameOnActivate = false;
                tmrSelectName.Start();
            }
        }

        #region [ -- events of the UI -- ]

        #region [ -- methods -- ]

        /// <summary>
        /// When the tree reports a newly created node, the name field gets focus through the timer,
        /// either now or on the next Activate. Clearing isNewNode makes this happen once per new
        /// node.
        /// </summary>
        protected override void mainTreeLocation_SelectionChanged( object sender, MainTreeSelectionChangedEventArgs e )
        {
            base.mainTreeLocation_SelectionChanged(sender, e);

            if (Main.GetMainTreeLocations?.isNewNode ?? false)
            {
                if (Activated)
                {
                    tmrSelectName.Start();
                } 
                else
                {
                    doTmrSelectNameOnActivate = true;
                }

                Main.GetMainTreeLocations.isNewNode = false;
            }
        }

        /// <summary>
        /// Stopping first makes the timer fire once. The awaited 1 ms delay yields before
        /// FocusToName runs; in WinForms the continuation resumes on the UI thread.
        /// </summary>
        private async void tmrSelectName_Tick(object sender, EventArgs e)
        {
            tmrSelectName.Stop();
            await System.Threading.Tasks.Task.Delay( 1 );

            FocusToName();
        }

        /// <summary>
        /// Returns at once if a load is already running or the control is inactive. Rights are
        /// applied before loading. With no selected row every field is cleared and the old-MAC list
        /// is hidden. If the row's icon is not in the combo, FindValue gives -1, which clears the
        /// selection.
        /// </summary>
        public override void RefreshData( ValsaRa.SoftwareUser softwareUser, bool ForceReload )
        {
            if (Updating) return;

            if (!Activated) return;

            SetSoftwareRights( softwareUser );

            Updating = true;

            if (iconsAdded)
            {
                Database.Icons.IcmbGetIcons( icmbIcons, MekmIcons.IconTypes.Profiles );
                iconsAdded = false;
            }

            try
            {
                if (SelectedLocationsRow != null)
                {
                    icmbIcons.SelectedIndex = icmbIcons.Items.FindValue( (Guid)SelectedLocationsRow["Icon"] );
                    txtName.Text = (string)SelectedLocationsRow["Name"];
                    ShowActualMacAddress();
                    txtDescription.Text = (string)SelectedLocationsRow["Description"];
                }
                else
                {
                    icmbIcons.SelectedIndex = -1;

                    txtName.Text = "";

                    txtMac.Text = "";
                    lblOldMac.Visible = false;
                    dgvOldAccessPoints.Visible = false;

                    txtDescription.Text = "";
                }
            }
            finally
            {
                // Reset in finally, so that an exception during loading does not leave every edit
                // handler disabled.
                Updating = false;
            }

            lblIcon.Enabled = true;
            icmbIcons.Enabled = true;
            btnAddIcon.Enabled = true;
            lblName.Enabled = true;
            txtName.Enabled = true;
            lblDescription.Enabled = true;
            txtDescription.Enabled = true;
        }

        #endregion

        #region [ -- user interaction -- ]

        /// <summary>
        /// Writes the chosen icon ID to the row and renames the tree node's image key, keeping an
        /// existing leading "X": a key "X" + old ID becomes "X" + new ID.
        /// </summary>
        private void icmbIcons_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!Updating && SelectedLocationsRow != null)
            {
                SelectedLocationsRow["Icon"] = icmbIcons.SelectedValue;
                if (SelNode.ImageKey.StartsWith( "X" ))
                    ChangeTreeNodeIconName( "X" + icmbIcons.SelectedValue.ToString(), null );
                else
                    ChangeTreeNodeIconName( icmbIcons.SelectedValue.ToString(), null );
                SetChanged( false );
            }
        }

        /// <summary>
        /// AddIcon returns Guid.Empty when no icon was added, in which case nothing changes.
        /// Otherwise the new icon is added to the combo and selected, which also runs
        /// icmbIcons_SelectedIndexChanged.
        /// </summary>
        private void btnAddIcon_Click(object sender, EventArgs e)
        {
            if (SelectedLocationsRow != null)
            {
                Guid newIconId = Database.Icons.AddIcon( this, MekmIcons.IconTypes.Profiles );
                if (newIconId != Guid.Empty)
                {
                    icmbIcons.Items.Add( newIconId, "", newIconId );
                    icmbIcons.SelectedValue = newIconId;
                    SetChanged( false );
                }
            }
        }

        private void txtName_EditEnd(object sender, CancelEventArgs e)
        {
            if (!Updating && SelectedLocationsRow != null)
            {
                SelectedLocationsRow["Name"] = txtName.Text;
                SetChanged( true );
            }
        }

        /// <summary>
        /// When the mask is incomplete and the caret sits past the start with no selection, it
        /// moves the caret to the end of the typed part. For example, "1A:2B:  :  :  :" trims to
        /// "1A:2B", putting the caret at 5. The MouseClick handler below does the same.
        /// </summary>
        private void txtMac_Enter(object sender, EventArgs e)
        {
            if (!txtMac.MaskCompleted && txtMac.SelectionLength == 0 && txtMac.SelectionStart > 0)
            {
                txtMac.Focus();
                txtMac.SelectionStart = txtMac.Text.TrimEnd( ' ', ':' ).Length;
                txtMac.SelectionLength = 0;
            }
        }

        private void txtMac_MouseClick(object sender, MouseEventArgs e)
        {
            if (!txtMac.MaskCompleted && txtMac.SelectionLength == 0 && txtMac.SelectionStart > 0)
            {
                txtMac.Focus();
                txtMac.SelectionStart = txtMac.Text.TrimEnd( ' ', ':' ).Length;
                txtMac.SelectionLength = 0;
            }
        }

        /// <summary>
        /// Blocks characters from 'G' to '`' and everything above 'f'. Digits, 'A'–'F', 'a'–'f' and
        /// all characters below 'G' still pass.
        /// </summary>
        private void txtMac_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar > 'F' && e.KeyChar < 'a') || e.KeyChar > 'f')
            {
                e.KeyChar = (char)0;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Reads the location's undeleted assignments, newest Added first. The newest goes into
        /// txtMac as a colon-separated 12-digit hex value, so 0x001A2B3C4D5E shows as
        /// 00:1A:2B:3C:4D:5E. With two or more assignments, the rest are listed in the grid from
        /// oldest to second-newest; otherwise the grid and its label are hidden.
        /// </summary>
        private void ShowActualMacAddress(  )
        {
            DataSetMekm3.nmLocationMacRow[] nmLocationMacRows = (DataSetMekm3.nmLocationMacRow[])Database.dsMekm3.nmLocationMac.Select("LocationID='" + SelectedLocationsRow.LocationID.ToString() + "' AND (Deleted=0)", "Added DESC" );

            if (nmLocationMacRows != null && nmLocationMacRows.Length > 0)
            {
                long longMac = Database.DsysAccessPoints.GetMac(nmLocationMacRows[0].MacNr);
                txtMac.InitText = System.Text.RegularExpressions.Regex.Replace(longMac.ToString("X12"), @"(.{2})(.{2})(.{2})(.{2})(.{2})(.{2})", @"$1:$2:$3:$4:$5:$6");

                if (nmLocationMacRows.Length >= 2)
                {
                    dgvOldAccessPoints.Rows.Clear();
                    // Runs from the last index down to 1, so index 0 (already in txtMac) is
                    // skipped and the oldest assignment ends up in the top grid row.
                    for(int i = (nmLocationMacRows.Length - 1); i >= 1; i--)
                    {
                        // The MAC goes in as a long; dgvOldAccessPoints_CellFormatting turns it
                        // into colon-separated text.
                        int nRow = dgvOldAccessPoints.Rows.Add( Database.DsysAccessPoints.GetMac(nmLocationMacRows[i].MacNr), "X", nmLocationMacRows[i].MacNr, "" );
                        ((RwDataGridViewDisableButtonCell)dgvOldAccessPoints.Rows[nRow].Cells[colDel.Index]).Enabled = mayEditAccessPoints;
                    }
                    AutoSizeDgv();
                    lblOldMac.Visible = true;
                    dgvOldAccessPoints.Visible = true;
                } 
                else
                {
                    lblOldMac.Visible = false;
                    dgvOldAccessPoints.Visible = false;
                }
            } 
            else
            {
                txtMac.InitText = "";
                lblOldMac.Visible = false;
                dgvOldAccessPoints.Visible = false;
            }
        }

        /// <summary>
        /// Shows at most four rows. With more, the height is four rows plus 3 and the width grows
        /// by a scrollbar, so 6 rows of 22 pixels give 91. With 1–4 rows it fits them exactly, and
        /// with 0 rows the size is left unchanged.
        /// </summary>
        private void AutoSizeDgv()
        {
            if (dgvOldAccessPoints.RowCount > 4)
            {
                dgvOldAccessPoints.Height = dgvOldAccessPoints.Rows[0].Height * 4 + 3;
                dgvOldAccessPoints.Width = txtMac.Width + btnMac.Width + SystemInformation.VerticalScrollBarWidth;
            } 
            else if (dgvOldAccessPoints.RowCount > 0)
            {
                dgvOldAccessPoints.Height = dgvOldAccessPoints.Rows[0].Height * dgvOldAccessPoints.RowCount + 3;
                dgvOldAccessPoints.Width = txtMac.Width + btnMac.Width;
            }
        }

        private void ctrlLocationProperties_VisibleChanged(object sender, EventArgs e)
        {
            if (isvisible == false && Visible)
            {
                isvisible = true;
                AutoSizeDgv();
            }
        }

        /// <summary>
        /// Turns the masked text into 12 hex digits: spaces become '0', colons are dropped and the
        /// end is padded with '0'. For example, "1A:2B:  :  :  :" becomes "1A2B00000000". If that
        /// does not parse as hex, the stored MAC is shown again and nothing is saved; a negative
        /// result is stored as 0.
        /// </summary>
        private void txtMac_EditEnd( object sender, CancelEventArgs e )
        {
            if (!Updating && SelectedLocationsRow != null)
            {
                String mac = txtMac.Text.Replace(" ", "0").Replace(":", "").PadRight(12, '0');
                long longMac;

                if (!Int64.TryParse(mac, System.Globalization.NumberStyles.HexNumber, null, out longMac))
                {
                    ShowActualMacAddress();
                    return;
                }

                if (longMac < 0)
                {
                    longMac = 0;
                }

                SetMac(longMac);
            }
        }

        /// <summary>
        /// Checks every undeleted assignment of this MAC number. Assignments to missing or deleted
        /// locations are removed, and an assignment to the selected location is reused. An
        /// assignment to another location shows a message and aborts without saving.
        /// </summary>
        private void SetMac(long mac)
        {
            DataSetMekm3.nmLocationMacRow locMacDataRow = null;
            int nr = Database.DsysAccessPoints.GetMacNr( mac );

            // Check foreach if there is another location using this MAC
            foreach (DataSetMekm3.nmLocationMacRow macDataRow in (DataSetMekm3.nmLocationMacRow[])Database.dsMekm3.nmLocationMac.Select(String.Format("MacNr={0} AND Deleted=0", nr)))
            {
                // Returns null when the MAC row points to a location that no longer exists in the
                // table; the branch below treats that like a deleted location.
                DataSetMekm3.LocationsRow locationDataRow = Database.dsMekm3.Locations.FindByLocationID( macDataRow.LocationID );
                if (locationDataRow == null || locationDataRow.Deleted)
                {
                    // if we find an assignment to a deleted location, we can use it...
                    macDataRow.Delete();
                } 
                else if (locationDataRow.LocationID == SelectedLocationsRow.LocationID)
                {
                    // if we find an assignment to the selected location, we can use it...
                    locMacDataRow = macDataRow;
                } 
                else
                {
                    // we found an assignment to another location show a message...
                    frmInfoBox.ShowDialog( this.Text, String.Format( Translate( "MacAlreadyUsed", @"Diese MAC-Adesse ist bereits dem Ort {0} zugeordnet" ), locationDataRow.Name ) );
                    // Puts the stored MAC back into the box, because the entered value was
                    // rejected.
                    ShowActualMacAddress();
                    return;
                }
            }

            // Moving Added to now makes the reused assignment the newest, so ShowActualMacAddress
            // shows it in txtMac.
            if (locMacDataRow != null)
            {
                // Found an origin row
                locMacDataRow.Added = DateTime.Now;

                long longMac = Database.DsysAccessPoints.GetMac(locMacDataRow.MacNr);
                txtMac.InitText = System.Text.RegularExpressions.Regex.Replace(longMac.ToString("X12"), @"(.{2})(.{2})(.{2})(.{2})(.{2})(.{2})", @"$1:$2:$3:$4:$5:$6");
            }
            else
            {
                // Origin row not found
                
                // Delete row if exists with different mac
                DataSetMekm3.nmLocationMacRow dataRow = Database.dsMekm3.nmLocationMac.FindByLocationIDMacNrFromDateDay(SelectedLocationsRow.LocationID, nr, 0);

                // A row with the same key (location, number, 0) can still exist while marked
                // deleted. Removing it lets the new row below use that key.
                if (dataRow != null) dataRow.Delete();

                // New assignment for the selected location, dated now and marked not deleted.
                dataRow = Database.dsMekm3.nmLocationMac.AddnmLocationMacRow(SelectedLocationsRow.LocationID, nr, (short)0, 0, (short)short.MaxValue, int.MaxValue, null, DateTime.Now, false, Globals.NullDate, Globals.NullDate, Globals.MaxExpirationDate);
                dataRow.SetDelTimeNull();

                txtMac.InitText = System.Text.RegularExpressions.Regex.Replace( mac.ToString("X12"), @"(.{2})(.{2})(.{2})(.{2})(.{2})(.{2})", @"$1:$2:$3:$4:$5:$6" );
            }

            SetChanged(true);
        }

        /// <summary>
        /// Stores the edited description and passes false to SetChanged, as the icon and removal
        /// paths do; name and MAC edits pass true.
        /// </summary>
        private void txtDescription_EditEnd( object sender, CancelEventArgs e )
        {
            if (!Updating && SelectedLocationsRow != null)
            {
                SelectedLocationsRow["Description"] = txtDescription.Text;
                SetChanged( false );
            }
        }

        /// <summary>
        /// Opens the popup only when it is not visible and its WasJustOpen flag is false. The popup
        /// appears at txtMac's screen position, 2 pixels to the left and just below the box's
        /// bottom edge.
        /// </summary>
        private void btnMac_Click(object sender, EventArgs e)
        {
            if (!locationSelectMac.Visible && !locationSelectMac.WasJustOpen)
            {
                locationSelectMac.Show( this, txtMac.PointToScreen( new Point( -2, txtMac.Height - 2 ) ) );
            }
        }

        /// <summary>
        /// Formats only long values; other values, such as the "X" button text, pass through
        /// unchanged.
        /// </summary>
        private void dgvOldAccessPoints_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(long))
            {
                long longMac = (long)e.Value;
                e.Value = System.Text.RegularExpressions.Regex.Replace(longMac.ToString("X12"), @"(.{2})(.{2})(.{2})(.{2})(.{2})(.{2})", @"$1:$2:$3:$4:$5:$6");
            }
        }

        /// <summary>
        /// Acts only on the delete column and only when access point editing is allowed. It finds
        /// the assignment by location, hidden MAC number and 0. If no row is found it shows an
        /// error; otherwise it asks for confirmation.
        /// </summary>
        private void dgvOldAccessPoints_CellClick( object sender, DataGridViewCellEventArgs e )
        {
            if (e.ColumnIndex == colDel.Index)
            {
                if (!mayEditAccessPoints) return;

                long longMac = (long)dgvOldAccessPoints.Rows[e.RowIndex].Cells[colMac.Index].Value;
                int nr = (int)dgvOldAccessPoints.Rows[e.RowIndex].Cells[colMacNr.Index].Value;

                Guid locationID = SelectedLocationsRow.LocationID;
                DataSetMekm3.nmLocationMacRow macRow = Database.dsMekm3.nmLocationMac.FindByLocationIDMacNrFromDateDay( locationID, nr, 0 );

                if (macRow == null)
                {
                    frmErrorBox.ShowDialog( this, (ErrorNums)0, Translate( "RemoveAccessPoint", "AccessPoint entfernen" ), String.Format( Translate( "AccessPointNotFound", "AccessPoint {0} nicht gefunden" ), System.Text.RegularExpressions.Regex.Replace(longMac.ToString("X12"), @"(.{2})(.{2})(.{2})(.{2})(.{2})(.{2})", @"$1:$2:$3:$4:$5:$6") ) );
                    return;
                }

                if (frmQuestionBoxRtf.ShowYesNoDialog( Translate( "RemoveAccessPoint", "AccessPoint entfernen" ), String.Format( Translate( "RemoveAccessPointWarning", "<big><b>Hinweis</b></big>\r\nWenn ein AccessPoint (MAC-Adresse) entfernt wird, wird nur die Zuordnung zu diesem Ort entfernt.\r\nSämtliche zu diesem AccessPoint aufgezeichneten Daten bleiben erhalten, werden an diesem Ort\r\naber nicht mehr angezeigt. Wird diese MAC-Adresse später einem anderen Ort zugewiesen, werden\r\ndiese Daten (aus der Vergangenheit) an diesem anderen Ort angezeigt!\r\n\r\n<b>Wollen Sie den AccessPoint mit der MAC-Adresse <i>{0}</i> jetzt entfernen?</b>" ), System.Text.RegularExpressions.Regex.Replace(longMac.ToString("X12"), @"(.{2})(.{2})(.{2})(.{2})(.{2})(.{2})", @"$1:$2:$3:$4:$5:$6") ) ) == System.Windows.Forms.DialogResult.Yes )
                {
                    // The row is only marked deleted with a timestamp, not removed, so its history
                    // stays in the table.
                    macRow.Deleted = true;
                    macRow.DelTime = DateTime.Now;
                    SetChanged( false );
                }
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// Returns early while inactive or when user and scope are unchanged. A null user or an
        /// admin gets full editing. The locations edit right enables the group, and the access
        /// point right separately decides whether the MAC box, picker and delete buttons are
        /// usable. Without the edit right the whole group and MAC editing are turned off. The
        /// result is then applied to the delete buttons of all existing grid rows.
        /// </summary>
        public void SetSoftwareRights(ValsaRa.SoftwareUser softwareUser)
        {
            if (!Activated) return;

            if (actualSoftwareUser == softwareUser && actualScope == SelectedScope) return;

            actualSoftwareUser = softwareUser;
            actualScope = SelectedScope;

            if (softwareUser == null || softwareUser.IsAdmin)
            {
                grpProfile.Enabled = true;

                mayEditAccessPoints = true;
                txtMac.Enabled = btnMac.Enabled = true;
            }
            else if (softwareUser.HasScopeRightForAllScopes( ValsaRa.SoftwareUser.ScopeRightNames.LocationsEdit, SelectedScope ))
            {
                grpProfile.Enabled = true;

                mayEditAccessPoints = softwareUser.HasScopeRightForAllScopes( ValsaRa.SoftwareUser.ScopeRightNames.LocationsAccesspoints, SelectedScope );
                txtMac.Enabled = btnMac.Enabled = mayEditAccessPoints;
            }
            else
            {
                grpProfile.Enabled = false;
                mayEditAccessPoints = false;
            }

            foreach (DataGridViewRow row in dgvOldAccessPoints.Rows)
            {
                ((RwDataGridViewDisableButtonCell)row.Cells[colDel.Index]).Enabled = mayEditAccessPoints;
            }
        }
    }
}
