using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MekmTranslator;

namespace SolreVik
{
    /// <summary>
    /// Shows the host names of an ASCII file (one a line, or separated by ',', ';', blanks or tabs)
    /// as a check list, all checked; OK returns the checked names in Selected.
    /// </summary>
    public class frmImportHostnames : TransForm
    {
        private Label lblHint;
        private CheckedListBox lstHosts;
        private Button btnAll;
        private Button btnNone;
        private Button btnOk;
        private Button btnCancel;

        public frmImportHostnames(string FileName)
        {
            lblHint = new Label { Name = "lblHint", Text = "Zu importierende Hostnamen:", Location = new Point(12, 9), Size = new Size(360, 18) };
            lstHosts = new CheckedListBox { Name = "lstHosts", Location = new Point(12, 30), Size = new Size(360, 264), CheckOnClick = true, Sorted = true,
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right };
            btnAll = new Button { Name = "btnAll", Text = "Alle", Location = new Point(12, 304), Size = new Size(80, 25), Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            btnNone = new Button { Name = "btnNone", Text = "Keine", Location = new Point(98, 304), Size = new Size(80, 25), Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            btnOk = new Button { Name = "btnOk", Text = "OK", Location = new Point(206, 304), Size = new Size(80, 25), DialogResult = DialogResult.OK, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnCancel = new Button { Name = "btnCancel", Text = "Abbrechen", Location = new Point(292, 304), Size = new Size(80, 25), DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnAll.Click += (s, e) => SetAll(true);
            btnNone.Click += (s, e) => SetAll(false);
            Controls.AddRange(new Control[] { lblHint, lstHosts, btnAll, btnNone, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            ClientSize = new Size(384, 341);
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmImportHostnames";
            Text = Path.GetFileName(FileName);
            Translate();

            HashSet<string> hosts = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (string line in File.ReadAllLines(FileName))
            {
                foreach (string part in line.Split(new[] { ',', ';', ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string host = part.Trim();
                    if (host != "" && hosts.Add(host))
                    {
                        lstHosts.Items.Add(host, true);
                    }
                }
            }
        }

        private void SetAll(bool check)
        {
            for (int i = 0; i < lstHosts.Items.Count; i++)
            {
                lstHosts.SetItemChecked(i, check);
            }
        }

        /// <summary>
        /// The checked host names.
        /// </summary>
        public IEnumerable<string> Selected
        {
            get
            {
                List<string> result = new List<string>();
                foreach (object item in lstHosts.CheckedItems)
                {
                    result.Add(item.ToString());
                }
                return result;
            }
        }
    }
}
