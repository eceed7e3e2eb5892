using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

using MekmTranslator;

namespace MEKM3
{
    /// <summary>
    /// Export of departure control lists with their questions to a CSV file (";" separated,
    /// UTF-8 as the text export of ctrlDbConfigDepartureControlTexts writes it): one line a
    /// question of a list, with the list's settings and the texts of the chosen languages. The
    /// lists to export are checked, the selected list of the page is checked at the start.
    /// </summary>
    public class frmDbConfigExportDepartureControlLists : TransForm
    {
        private string[] Languages;
        private Dictionary<Guid, ctrlDbConfigDepartureControlTexts.DepartureControlText> ActualTexts;
        private List<ctrlDbConfigDepartureControlLists.DepartureControlList> DepartureControlLists;

        private Label lblLists;
        private CheckedListBox lstLists;
        private Label lblLanguages;
        private CheckedListBox lstLanguages;
        private Button btnExport;
        private Button btnCancel;

        public frmDbConfigExportDepartureControlLists(string[] Languages, Dictionary<Guid, ctrlDbConfigDepartureControlTexts.DepartureControlText> ActualTexts,
            ctrlDbConfigDepartureControlLists.DepartureControlList SelectedDepartureControlList, List<ctrlDbConfigDepartureControlLists.DepartureControlList> DepartureControlLists)
        {
            lblLists = new Label { Name = "lblLists", Text = "Listen:", Location = new Point(12, 9), Size = new Size(200, 18) };
            lstLists = new CheckedListBox { Name = "lstLists", Location = new Point(12, 30), Size = new Size(260, 200), CheckOnClick = true, Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right };
            lblLanguages = new Label { Name = "lblLanguages", Text = "Sprachen:", Location = new Point(284, 9), Size = new Size(150, 18), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            lstLanguages = new CheckedListBox { Name = "lstLanguages", Location = new Point(284, 30), Size = new Size(150, 200), CheckOnClick = true, Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right };
            btnExport = new Button { Name = "btnExport", Text = "Exportieren", Location = new Point(268, 242), Size = new Size(80, 25), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnCancel = new Button { Name = "btnCancel", Text = "Abbrechen", Location = new Point(354, 242), Size = new Size(80, 25), DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnExport.Click += btnExport_Click;
            Controls.AddRange(new Control[] { lblLists, lstLists, lblLanguages, lstLanguages, btnExport, btnCancel });
            AcceptButton = btnExport;
            CancelButton = btnCancel;
            ClientSize = new Size(446, 279);
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmDbConfigExportDepartureControlLists";
            Text = CommonTranslations.Export;
            Translate();
            LoadData(Languages, ActualTexts, SelectedDepartureControlList, DepartureControlLists);
        }

        public void LoadData(string[] Languages, Dictionary<Guid, ctrlDbConfigDepartureControlTexts.DepartureControlText> ActualTexts,
            ctrlDbConfigDepartureControlLists.DepartureControlList SelectedDepartureControlList, List<ctrlDbConfigDepartureControlLists.DepartureControlList> DepartureControlLists)
        {
            this.Languages = Languages ?? new string[0];
            this.ActualTexts = ActualTexts ?? new Dictionary<Guid, ctrlDbConfigDepartureControlTexts.DepartureControlText>();
            this.DepartureControlLists = DepartureControlLists ?? new List<ctrlDbConfigDepartureControlLists.DepartureControlList>();

            lstLists.Items.Clear();
            foreach (var list in this.DepartureControlLists)
            {
                if (list == null) continue;
                lstLists.Items.Add(list, SelectedDepartureControlList == null || list.ID == SelectedDepartureControlList.ID);
            }
            lstLanguages.Items.Clear();
            for (int i = 0; i < this.Languages.Length && i < 4; i++)
            {
                if (!string.IsNullOrWhiteSpace(this.Languages[i]))
                    lstLanguages.Items.Add(new LanguageItem(i, this.Languages[i]), true);
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            if (lstLists.CheckedItems.Count == 0) return;
            try
            {
                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    sfd.DefaultExt = "csv";
                    sfd.Filter = "(*.*)|*.*";
                    sfd.FilterIndex = 0;
                    sfd.AddExtension = true;
                    sfd.OverwritePrompt = true;
                    sfd.InitialDirectory = MekmUserSettings.UserSettings.LastDepartureControlImportExportDirectory;
                    if (sfd.ShowDialog(this) != DialogResult.OK) return;
                    MekmUserSettings.UserSettings.LastDepartureControlImportExportDirectory = Path.GetDirectoryName(sfd.FileName);

                    List<LanguageItem> languages = new List<LanguageItem>();
                    foreach (LanguageItem item in lstLanguages.CheckedItems) languages.Add(item);

                    using (StreamWriter sw = new StreamWriter(sfd.FileName, false, Encoding.UTF8))
                    {
                        StringBuilder head = new StringBuilder("List;Description;QuestionsPerDepartureControl;DM_T10;MEK_KonfigByte1;Name;Vital;Freigabe;Order");
                        foreach (LanguageItem language in languages)
                        {
                            int n = language.Index + 1;
                            head.Append(";Text").Append(n).Append(";P").Append(n).Append(";N").Append(n);
                        }
                        sw.WriteLine(head.ToString());

                        foreach (ctrlDbConfigDepartureControlLists.DepartureControlList list in lstLists.CheckedItems)
                        {
                            foreach (Guid textID in list.Texts.Keys)
                            {
                                ctrlDbConfigDepartureControlTexts.DepartureControlText dct;
                                if (!ActualTexts.TryGetValue(textID, out dct) || dct == null || dct.Deleted) continue;
                                sw.Write(Quote(list.Name ?? ""));
                                sw.Write(";");
                                sw.Write(Quote(list.Description ?? ""));
                                sw.Write(";");
                                sw.Write(list.DesiredQuestionsPerDepartureControl);
                                sw.Write(";");
                                sw.Write(list.DM_T10);
                                sw.Write(";");
                                sw.Write(list.MEK_KonfigByte1);
                                sw.Write(";");
                                sw.Write(Quote(dct.Name ?? ""));
                                sw.Write(";");
                                sw.Write(dct.Vital);
                                sw.Write(";");
                                sw.Write(dct.Login == 0 ? CommonTranslations.No : dct.Login.ToString());
                                sw.Write(";");
                                switch (dct.Order)
                                {
                                    case 0: sw.Write("NP"); break;
                                    case 1: sw.Write("PN"); break;
                                    default: sw.Write("rnd"); break;
                                }
                                foreach (LanguageItem language in languages)
                                {
                                    sw.Write(";");
                                    sw.Write(Quote(dct.Text[language.Index] ?? ""));
                                    sw.Write(";");
                                    sw.Write(Quote(dct.Positiv[language.Index] ?? ""));
                                    sw.Write(";");
                                    sw.Write(Quote(dct.Negativ[language.Index] ?? ""));
                                }
                                sw.WriteLine();
                            }
                        }
                    }
                    if (frmQuestionBox.ShowYesNoDialog(this, CommonTranslations.Export, Translate("OpenDir", "Soll das Verzeichnis mit der exportierten Datei jetzt geöffnet werden?")) == DialogResult.Yes)
                    {
                        try { Process.Start("explorer.exe", "/select,\"" + sfd.FileName + "\""); }
                        catch (System.ComponentModel.Win32Exception) { }
                    }
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex) { frmErrorBox.ShowDialog(this, ErrorNums.NotDefinedYet, CommonTranslations.Export, ex); }
        }

        /// <summary>Fields holding the separator, a line break or a quote are enclosed in quotes.</summary>
        private static string Quote(string s)
        {
            if (s.Contains(";") || s.Contains("\n") || s.Contains("\r") || s.Contains("\""))
                return "\"" + s + "\"";
            return s;
        }

        private class LanguageItem
        {
            public LanguageItem(int Index, string Name)
            {
                this.Index = Index;
                this.Name = Name;
            }

            public int Index { get; }
            public string Name { get; }

            public override string ToString() => Name;
        }
    }
}
