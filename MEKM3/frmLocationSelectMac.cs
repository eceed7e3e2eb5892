/*
 * Shows a borderless drop-down listing unattached MAC addresses from the database at a given
 * screen point, letting a timer grow it to a capped height and shrinking then hiding it once the
 * grid loses focus. Choosing a row raises SelectMac with the row's long value and hides the popup.
 * WasJustOpen stays true from Show until tmrWasOpen ticks after focus loss.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace MEKM3
{
    public partial class frmLocationSelectMac : MekmTranslator.TransForm
    {
        public event EventHandler<SelectMacEventArgs> SelectMac;

        private Mekm3Sql Database;

        private DataGridViewTextBoxColumn colMac;

        /// <summary>
        /// Target height for the opening animation, recomputed on every Show.
        /// </summary>
        private int maxHeight = 450;

        private bool wasJustOpen;
        /// <summary>
        /// Guards SelectionChanged so that the selection changes from binding and ClearSelection in
        /// Show do not raise SelectMac.
        /// </summary>
        private bool enableSelection;

        /// <summary>
        /// Leaves Database null, and Show reads it, so only the other constructor yields a usable
        /// popup.
        /// </summary>
        public frmLocationSelectMac()
        {
            InitializeComponent();
            Translate();
        }

        public frmLocationSelectMac(Mekm3Sql Database, int width)
        {
            InitializeComponent();
            Translate();

            Width = width;

            this.Database = Database;

            dgvUnattachedMac.LostFocus += DgvUnattachedMac_LostFocus;

            // The grid has one column, bound to the "Mac" property and filling the width.
            dgvUnattachedMac.AutoGenerateColumns = false;

            colMac = new DataGridViewTextBoxColumn();
            colMac.DataPropertyName = "Mac";
            colMac.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgvUnattachedMac.Columns.Add(colMac);
        }

        public new void Show(IWin32Window owner, Point location)
        {
            this.Location = location;
            // Example: Y 700 with the working area ending at 1040 gives 340, and 5 rows of 22 px
            // then cut it to 113; an empty list gives 25.
            this.maxHeight = Screen.FromPoint(location).WorkingArea.Bottom - location.Y;
            if (maxHeight > 600)
            {
                maxHeight = 600;
            }
            var ap = Database.DsysAccessPoints.GetUnnattachedMac();
            if (ap.Count == 0)
            {
                maxHeight = 25;
            }
            else if (maxHeight > ap.Count * dgvUnattachedMac.RowTemplate.Height + 3)
            {
                maxHeight = ap.Count * dgvUnattachedMac.RowTemplate.Height + 3;
            }
            // Starts from half the target so that tmrOpen grows the popup back.
            if (Height > maxHeight)
            {
                Height = maxHeight / 2;
            }

            enableSelection = false;
            dgvUnattachedMac.DataSource = ap;
            // Calls the base Form.Show, since this method hides it by signature.
            this.Show(owner);
            dgvUnattachedMac.ClearSelection();
            enableSelection = true;

            wasJustOpen = true;
            dgvUnattachedMac.Focus();
            tmrOpen.Start();
        }

        /// <summary>
        /// Grows 100 px per tick, then snaps to maxHeight and stops; with target 340 from 150, the
        /// heights run 250, then 340, then the timer stops.
        /// </summary>
        private void tmrOpen_Tick(object sender, EventArgs e)
        {
            if (Height < maxHeight)
            {
                if (Height < maxHeight - 100)
                {
                    Height += 100;
                }
                else
                {
                    Height = maxHeight;
                }
            }
            else
            {
                tmrOpen.Stop();
            }
        }

        public bool WasJustOpen { get { return wasJustOpen; } }

        /// <summary>
        /// Shrinks one step at once, then lets tmrClose finish and tmrWasOpen clear wasJustOpen
        /// later.
        /// </summary>
        private void DgvUnattachedMac_LostFocus(object sender, EventArgs e)
        {
            if (Height > 100)
            {
                Height -= 100;
            }
            tmrClose.Start();
            tmrWasOpen.Start();
        }

        /// <summary>
        /// Ends at exactly 100 px when hidden, which is the height the next Show starts from.
        /// </summary>
        private void tmrClose_Tick(object sender, EventArgs e)
        {
            if (Height > 100)
            {
                Height -= 100;
            }
            else
            {
                Height = 100;
                tmrClose.Stop();
                this.Hide();
            }
        }

        /// <summary>
        /// Fires once, then stops itself.
        /// </summary>
        private void tmrWasOpen_Tick(object sender, EventArgs e)
        {
            tmrWasOpen.Stop();
            wasJustOpen = false;
        }

        private void dgvUnattachedMac_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // A long 0x1A2B3C4D5E6F becomes "1A2B3C4D5E6F" via X12 (zero-padded), then
            // "1A:2B:3C:4D:5E:6F".
            if (e.Value != null && e.Value.GetType() == typeof(long))
            {
                var number = (long)e.Value;
                e.Value = Regex.Replace(number.ToString("X12"),
                    "(.{2})(.{2})(.{2})(.{2})(.{2})(.{2})",
                    "$1:$2:$3:$4:$5:$6");
            }
        }

        private void dgvUnattachedMac_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Color.Empty restores the grid's default cell style after the hover highlight.
            dgvUnattachedMac.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = Color.Empty;
            dgvUnattachedMac.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionBackColor = Color.Empty;
        }

        private void dgvUnattachedMac_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Sets both colors so the hover highlight also shows on a selected row.
            dgvUnattachedMac.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = Color.LightCyan;
            dgvUnattachedMac.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionBackColor = Color.LightCyan;
        }

        private void dgvUnattachedMac_SelectionChanged(object sender, EventArgs e)
        {
            if (enableSelection)
            {
                if (dgvUnattachedMac.SelectedRows.Count > 0)
                {
                    // Casts the bound value straight to long, so the "Mac" property must hold a
                    // non-null long.
                    var mac = (long)dgvUnattachedMac.SelectedRows[0].Cells[colMac.Index].Value;

                    this.SelectMac?.Invoke(this, new SelectMacEventArgs(mac));
                    Hide();
                }
            }
        }

        /// <summary>
        /// Carries the raw MAC as a long; ToString gives it in decimal, not colon form.
        /// </summary>
        public class SelectMacEventArgs
        {
            public readonly long Mac;

            public SelectMacEventArgs(long mac)
            {
                Mac = mac;
            }

            public override string ToString()
            {
                return Mac.ToString();
            }
        }
    }
}
