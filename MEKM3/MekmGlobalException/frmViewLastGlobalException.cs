using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using MekmTranslator;

namespace MekmGlobalException
{
    /// <summary>
    /// Shows, at the next start, the critical error that ended the program (the ".new" report
    /// frmCatchGlobalException saved). Once seen, the report is kept as ".err" so that it is not
    /// shown again and the error folder's clean-up counts it.
    /// </summary>
    public class frmViewLastGlobalException : TransForm
    {
        private readonly string fileName;
        private Label lblHeader;
        private TextBox txtError;
        private Button btnCopy;
        private Button btnOK;

        public frmViewLastGlobalException(string FileName, string Version)
        {
            fileName = FileName;
            lblHeader = new Label { Name = "lblHeader", Location = new Point(12, 12), Size = new Size(560, 36) };
            txtError = new TextBox { Name = "txtError", Location = new Point(12, 52), Size = new Size(560, 260), Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right };
            btnCopy = new Button { Name = "btnCopy", Text = "Kopieren", Location = new Point(406, 320), Size = new Size(80, 25), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnOK = new Button { Name = "btnOK", Text = "OK", Location = new Point(492, 320), Size = new Size(80, 25), DialogResult = DialogResult.OK, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnCopy.Click += (s, e) => Clipboard.SetText(txtError.Text);
            btnOK.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { lblHeader, txtError, btnCopy, btnOK });
            AcceptButton = btnOK;
            ClientSize = new Size(584, 357);
            StartPosition = FormStartPosition.CenterScreen;
            Name = "frmViewLastGlobalException";
            Text = "Mobile Easykey Manager " + Version;
            Translate();

            SerializableError error = SerializableError.GetFromFile(FileName);
            lblHeader.Text = string.Format(Translate("Header", "Das Programm wurde am {0} wegen des folgenden Fehlers beendet:"), error.Date.ToString("g"));
            txtError.Text = (error.Message ?? "") + Environment.NewLine + Environment.NewLine
                + Translate("Database", "Datenbank") + ": " + error.Database + Environment.NewLine
                + Translate("Computer", "Rechner") + ": " + error.Computer + Environment.NewLine
                + "Version: " + error.MekmVersion + " / " + error.DriverVersion + " / " + error.OSVersion + Environment.NewLine + Environment.NewLine
                + error.StackTrace;
            FormClosed += frmViewLastGlobalException_FormClosed;
        }

        private void frmViewLastGlobalException_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                string seen = Path.ChangeExtension(fileName, ".err");
                if (File.Exists(seen))
                {
                    File.Delete(seen);
                }
                File.Move(fileName, seen);
            }
            catch
            {
            }
        }
    }
}
