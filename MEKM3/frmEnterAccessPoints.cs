using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using MekmTranslator;

namespace MEKM3
{
    /// <summary>
    /// Entry of several access points at once, one a line: the MAC address ("00:1A:2B:3C:4D:5E",
    /// colons optional), optionally followed by the location's name. The access points not yet
    /// attached to a location are offered in the list and can be taken over by double-click.
    /// Parse creates one location per line under the selected group, each with its MAC.
    /// </summary>
    public class frmEnterAccessPoints : TransForm
    {
        private Label lblInfo;
        private TextBox txtAccessPoints;
        private ListBox lstUnattached;
        private Button btnOK;
        private Button btnCancel;

        private readonly Mekm3Sql Database;
        private readonly List<KeyValuePair<long, string>> entries = new List<KeyValuePair<long, string>>();

        public frmEnterAccessPoints()
            : this(null)
        {
        }

        public frmEnterAccessPoints(Mekm3Sql Database)
        {
            this.Database = Database;
            lblInfo = new Label { Name = "lblInfo", Location = new Point(12, 9), Size = new Size(456, 30), Text = "Je Zeile eine MAC-Adresse, optional gefolgt vom Namen des Ortes:" };
            txtAccessPoints = new TextBox { Name = "txtAccessPoints", Location = new Point(12, 42), Size = new Size(300, 260), Multiline = true, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true, Font = new Font(FontFamily.GenericMonospace, 9f) };
            lstUnattached = new ListBox { Name = "lstUnattached", Location = new Point(320, 42), Size = new Size(148, 260), Font = txtAccessPoints.Font };
            btnOK = new Button { Name = "btnOK", Text = "OK", Location = new Point(302, 312), Size = new Size(80, 25) };
            btnCancel = new Button { Name = "btnCancel", Text = "Abbrechen", Location = new Point(388, 312), Size = new Size(80, 25), DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;
            lstUnattached.DoubleClick += lstUnattached_DoubleClick;
            Controls.AddRange(new Control[] { lblInfo, txtAccessPoints, lstUnattached, btnOK, btnCancel });
            CancelButton = btnCancel;
            ClientSize = new Size(480, 349);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmEnterAccessPoints";
            Text = "Zugangspunkte";
            Translate();
            btnOK.Text = CommonTranslations.OK;

            if (Database != null)
            {
                try
                {
                    foreach (ValsaRa.DataSetDsys.DsysAccessPointsRow row in Database.DsysAccessPoints.GetUnnattachedMac())
                        lstUnattached.Items.Add(FormatMac(row.Mac));
                }
                catch (System.Data.SqlClient.SqlException)
                {
                    // Without the list the addresses can still be typed.
                }
            }
        }

        private static string FormatMac(long mac)
        {
            return System.Text.RegularExpressions.Regex.Replace(mac.ToString("X12"), "(.{2})(.{2})(.{2})(.{2})(.{2})(.{2})", "$1:$2:$3:$4:$5:$6");
        }

        private void lstUnattached_DoubleClick(object sender, EventArgs e)
        {
            if (lstUnattached.SelectedItem == null)
                return;
            if (txtAccessPoints.Text.Length > 0 && !txtAccessPoints.Text.EndsWith("\n"))
                txtAccessPoints.AppendText(Environment.NewLine);
            txtAccessPoints.AppendText(lstUnattached.SelectedItem.ToString() + Environment.NewLine);
        }

        /// <summary>
        /// Every non-empty line must start with twelve hex digits; OK is refused at the first
        /// line that does not, with that line selected.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            entries.Clear();
            int start = 0;
            foreach (string line in txtAccessPoints.Text.Split('\n'))
            {
                string text = line.Trim();
                if (text.Length > 0)
                {
                    int blank = text.IndexOfAny(new char[] { ' ', '\t', ';' });
                    string macText = (blank < 0 ? text : text.Substring(0, blank)).Replace(":", "").Replace("-", "");
                    string name = blank < 0 ? "" : text.Substring(blank + 1).Trim();
                    long mac;
                    if (macText.Length != 12 || !long.TryParse(macText, NumberStyles.HexNumber, null, out mac))
                    {
                        txtAccessPoints.Focus();
                        txtAccessPoints.Select(start, line.TrimEnd('\r').Length);
                        entries.Clear();
                        return;
                    }
                    entries.Add(new KeyValuePair<long, string>(mac, name.Length > 0 ? name : FormatMac(mac)));
                }
                start += line.Length + 1;
            }
            if (entries.Count == 0)
            {
                txtAccessPoints.Focus();
                return;
            }
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Creates a location for each entered access point in the given scope and group and
        /// attaches its MAC, as the location's property page does for one. A MAC already attached
        /// to another live location is skipped with a message. Returns the new location IDs.
        /// </summary>
        public List<Guid> Parse(ctrlMainTreeLocations owner, Mekm3Sql database, Guid scopeGuid, Guid parentID)
        {
            List<Guid> newIDs = new List<Guid>();
            foreach (KeyValuePair<long, string> entry in entries)
            {
                int nr = database.DsysAccessPoints.GetMacNr(entry.Key);

                DataSetMekm3.LocationsRow usedBy = null;
                foreach (DataSetMekm3.nmLocationMacRow macDataRow in (DataSetMekm3.nmLocationMacRow[])database.dsMekm3.nmLocationMac.Select(String.Format("MacNr={0} AND Deleted=0", nr)))
                {
                    DataSetMekm3.LocationsRow locationDataRow = database.dsMekm3.Locations.FindByLocationID(macDataRow.LocationID);
                    if (locationDataRow == null || locationDataRow.Deleted)
                        macDataRow.Delete();   // an assignment to a deleted location may be reused
                    else
                        usedBy = locationDataRow;
                }
                if (usedBy != null)
                {
                    frmInfoBox.ShowDialog(Text, String.Format(Translate("MacAlreadyUsed", @"Diese MAC-Adesse ist bereits dem Ort {0} zugeordnet"), usedBy.Name) + "\n" + FormatMac(entry.Key));
                    continue;
                }

                Guid id = Guid.NewGuid();
                database.dsMekm3.Locations.AddLocationsRow(id, null, scopeGuid, parentID, false, false, DateTime.Now, DateTime.Now, MekmGuids.GuidLocationIcon, entry.Value, "", "");
                DataSetMekm3.nmLocationMacRow dataRow = database.dsMekm3.nmLocationMac.AddnmLocationMacRow(id, nr, (short)0, 0, (short)short.MaxValue, int.MaxValue, null, DateTime.Now, false, Globals.NullDate, Globals.NullDate, Globals.MaxExpirationDate);
                // A live row carries no DelTime.
                dataRow.SetDelTimeNull();
                newIDs.Add(id);
            }
            // The tree takes the new rows over into its nodes.
            if (owner != null && newIDs.Count > 0)
                owner.RefreshData(false);
            return newIDs;
        }
    }
}
