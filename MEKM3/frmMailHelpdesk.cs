/*
 * Shows a support dialog whose link opens the system mail handler addressed to the helpdesk with
 * the given subject, and whose save button writes the given body text to a file the user picks.
 * The two-argument constructor stores subject and body and builds the link text so that only the
 * address is clickable. The link and save handlers then read those fields. A failed mail launch is
 * reported in an error box, and the dialog closes once the link has been clicked.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MEKM3;
using MekmTranslator;

namespace MEKM3
{
    /// <summary>
    /// Support dialog with a clickable helpdesk address and a button that saves the error text to a
    /// file.
    /// </summary>
    public class frmMailHelpdesk : TransForm
    {
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Button btnOK;
        private GroupBox groupBox1;
        private LinkLabel linkMail;
        private Button btnSave;
        /// <summary>
        /// Used both in the visible link text and in the mailto URL; the clickable span is derived
        /// from its length.
        /// </summary>
        private string mailaddress = "support@helpdesk.example";
        /// <summary>
        /// Subject and body stay empty with the parameterless constructor, so the link then opens a
        /// mailto with no subject and a save writes an empty file.
        /// </summary>
        private string subject = "";
        private string body = "";
        public frmMailHelpdesk()
        {
            InitializeComponent();
            Translate();
            Translate("NoMailProgram",
                "Es ist kein E-Mail-Programm zugewiesen.\nBitte starten Sie ihr E-Mail Programm und senden eine E-Mail an {0}");
        }

        public frmMailHelpdesk(string Subject, string Body)
        {
            InitializeComponent();
            Translate();
            subject = Subject;
            body = Body;
            // The resource text may hold a {0} placeholder for the address; if it has none, the
            // address is appended.
            linkMail.Text = string.Format(linkMail.Text, mailaddress);
            var index = linkMail.Text.IndexOf(mailaddress);
            if (index == -1)
            {
                linkMail.Text += " " + mailaddress;
            }

            // Search again because appending changed the text; only the address itself is
            // clickable.
            index = linkMail.Text.IndexOf(mailaddress);
            // With the address starting at index 9 of the text, the link covers its 24 characters
            // from index 9 through 32. This overrides the LinkArea set in InitializeComponent,
            // which runs first.
            linkMail.LinkArea = new LinkArea(index, mailaddress.Length);
        }

        private void linkMail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                string sub = subject;
                // In a mailto URL an '&' starts a new header field and would cut the subject
                // short.
                sub = sub.Replace('&', '_');
                // A 200-character subject keeps its first 150.
                if (sub.Length > 150)
                {
                    sub = sub.Substring(0, 150);
                }

                // A subject that is empty or only whitespace after replacement gets a bare mailto
                // with no query part.
                if (string.IsNullOrWhiteSpace(sub))
                {
                    Process.Start("mailto:" + mailaddress);
                }
                else
                {
                    // If the launch with a subject throws, it is retried without one; a second
                    // failure reaches the outer handlers.
                    try
                    {
                        Process.Start("mailto:" + mailaddress + "?SUBJECT=" + sub);
                    }
                    catch
                    {
                        Process.Start("mailto:" + mailaddress);
                    }
                }
            }
            catch (Win32Exception w32ex)
            {
                frmErrorBox.ShowDialog(this, ErrorNums.ShowDetail, Text, string.Format(Translate("NoMailProgram",
                    "Es ist kein E-Mail-Programm zugewiesen.\nBitte starten Sie ihr E-Mail Programm und senden eine E-Mail an {0}"), mailaddress), w32ex);
            }
            catch (Exception ex)
            {
                // Any other failure is shown with its details.
                frmErrorBox.ShowDialog(this, ErrorNums.ShowDetail, Text, ex);
            }

            // The dialog closes after every click, including after an error.
            Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            using (var dlg = new SaveFileDialog())
            {
                // The default name carries the local time to the second.
                dlg.FileName = "Error_" + DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss") + ".txt";
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    // The StreamWriter creates the file or overwrites an existing one.
                    using (StreamWriter fs = new StreamWriter(dlg.FileName))
                    {
                        fs.Write(body);
                        fs.Flush();
                    }

                    // The offer to show the file in Explorer comes only after it has been written.
                    if (frmQuestionBox.ShowYesNoDialog(this, Text, CommonTranslations.OpenDestination) ==
                        DialogResult.Yes)
                    {
                        // The quotes keep a path with spaces as one argument.
                        Process.Start("explorer.exe", "/select,\"" + dlg.FileName + "\"");
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// btnOK is both the AcceptButton and the CancelButton and returns Cancel, so Enter and Esc
        /// both close the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(frmMailHelpdesk));
            tableLayoutPanel1 = new TableLayoutPanel();
            btnOK = new Button();
            groupBox1 = new GroupBox();
            linkMail = new LinkLabel();
            btnSave = new Button();
            tableLayoutPanel1.SuspendLayout();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 219F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.Controls.Add(btnOK, 1, 1);
            tableLayoutPanel1.Controls.Add(groupBox1, 0, 0);
            tableLayoutPanel1.Controls.Add(btnSave, 0, 1);
            tableLayoutPanel1.Location = new Point(3, 3);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.Size = new Size(342, 210);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // btnOK
            // 
            btnOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnOK.AutoSize = true;
            btnOK.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnOK.DialogResult = DialogResult.Cancel;
            btnOK.Location = new Point(249, 180);
            btnOK.MinimumSize = new Size(90, 0);
            btnOK.Name = "btnOK";
            btnOK.Padding = new Padding(2);
            btnOK.Size = new Size(90, 27);
            btnOK.TabIndex = 0;
            btnOK.Text = "OK";
            btnOK.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            groupBox1.AutoSize = true;
            groupBox1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel1.SetColumnSpan(groupBox1, 2);
            groupBox1.Controls.Add(linkMail);
            groupBox1.Dock = DockStyle.Fill;
            groupBox1.Location = new Point(6, 0);
            groupBox1.Margin = new Padding(6, 0, 6, 6);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new Padding(36, 30, 36, 36);
            groupBox1.Size = new Size(330, 171);
            groupBox1.TabIndex = 1;
            groupBox1.TabStop = false;
            // 
            // linkMail
            // 
            linkMail.AutoSize = true;
            linkMail.Dock = DockStyle.Fill;
            linkMail.LinkArea = new LinkArea(251, 3);
            linkMail.Location = new Point(36, 43);
            linkMail.Name = "linkMail";
            linkMail.Size = new Size(258, 92);
            linkMail.TabIndex = 0;
            linkMail.TabStop = true;
            linkMail.Text = resources.GetString("linkMail.Text");
            linkMail.UseCompatibleTextRendering = true;
            linkMail.LinkClicked += linkMail_LinkClicked;
            // 
            // btnSave
            // 
            btnSave.AutoSize = true;
            btnSave.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnSave.Location = new Point(3, 180);
            btnSave.Name = "btnSave";
            btnSave.Padding = new Padding(2);
            btnSave.Size = new Size(148, 27);
            btnSave.TabIndex = 2;
            btnSave.Text = "Fehlermeldung speichern...";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // frmMailHelpdesk
            // 
            AcceptButton = btnOK;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            CancelButton = btnOK;
            ClientSize = new Size(631, 352);
            Controls.Add(tableLayoutPanel1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmMailHelpdesk";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Support und Hilfe";
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
