using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using MekmTranslator;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>A window of the program's kind: InitializeComponent, then SaveOriginalTexts and Translate as frmMain does.</summary>
    public class TranslatedTestForm : TransForm
    {
        public readonly Label lblDriver = new Label { Name = "lblDriver", Text = "Fahrer" };
        public readonly Label lblUntranslated = new Label { Name = "lblUntranslated", Text = "Werk 2" };
        public readonly Label lblFixed = new Label { Name = "lblFixed", Text = "~Modul 7" };
        public readonly TextBox txtInput = new TextBox { Name = "txtInput", Text = "Fahrer" };

        public TranslatedTestForm()
        {
            Name = "TranslatedTestForm";
            Text = "Fenster";
            Controls.AddRange(new Control[] { lblDriver, lblUntranslated, lblFixed, txtInput });
            SaveOriginalTexts();
            Translate();
        }

        public string Message() => Translate("Message", "Modul nicht gefunden");
    }

    public class TranslatorTests
    {
        [Fact]
        public void FormTextsFollowTheLanguageOfTheLngFile()
        {
            string form = typeof(TranslatedTestForm).ToString();
            string file = Path.Combine(TestFolders.Root, "test.lng");
            File.WriteAllText(file,
                "x;Deutsch;English\n" +
                "x;de;en\n" +
                form + ";Fenster;Window\n" +
                form + "\\lblDriver;Fahrer;Driver\n" +
                form + "\\txtInput;Fahrer;Driver\n" +
                form + "\\@Message;Modul nicht gefunden;Module not found\n", Encoding.UTF8);

            using (var dialogs = new DialogGuard())
            {
                MekmLanguages.UseLanguageNrWithoutSaving = -1;
                MekmLanguages.Load(file, "en");
                Assert.Equal("en", MekmLanguages.LanguageID);
                using (var f = new TranslatedTestForm())
                {
                    Assert.Equal("Window", f.Text);
                    Assert.Equal("Driver", f.lblDriver.Text);
                    Assert.Equal("Module not found", f.Message());
                    Assert.Equal("Werk 2", f.lblUntranslated.Text);   // no entry: the source text stays
                    Assert.Equal("~Modul 7", f.lblFixed.Text);        // '~' marks a text never translated
                    Assert.Equal("Fahrer", f.txtInput.Text);          // input is the user's, not translated

                    // The user picks German from the menu: the open window is translated again.
                    f.Show();
                    MekmLanguages.UseLanguageNrWithoutSaving = 0;
                    MekmLanguages.ReLoad();
                    Assert.Equal("Fenster", f.Text);
                    Assert.Equal("Fahrer", f.lblDriver.Text);
                    Assert.Equal("Modul nicht gefunden", f.Message());
                    f.Close();
                }
                Assert.Empty(dialogs.Closed);
            }
        }
    }
}
