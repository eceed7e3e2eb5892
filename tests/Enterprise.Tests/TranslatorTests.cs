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
        /// <summary>
        /// On a language switch the texts inside a user control of an open window come back to their source
        /// text before they are translated again, so a language without an entry shows the source text.
        /// </summary>
        [Fact]
        public void UserControlTextsComeBackToTheirSourceOnALanguageSwitch()
        {
            string file = Path.Combine(TestFolders.Root, "usercontrol.lng");
            File.WriteAllText(file,
                "x;Deutsch;English;Français\n" +
                "x;de;en;fr\n" +
                typeof(TransForm) + "\\lblHall;Werkhalle Nord;North hall;\n", Encoding.UTF8);

            using (var dialogs = new DialogGuard())
            {
                MekmLanguages.UseLanguageNrWithoutSaving = 0;
                MekmLanguages.Load(file, "de");
                using (var f = new TransForm())
                using (var control = new TransUserControl { Name = "ucHall" })
                {
                    var label = new Label { Name = "lblHall", Text = "Werkhalle Nord" };
                    control.Controls.Add(label);
                    f.Controls.Add(control);
                    f.SaveOriginalTexts();
                    f.Show();
                    MekmLanguages.UseLanguageNrWithoutSaving = 1;
                    MekmLanguages.ReLoad();
                    Assert.Equal("North hall", label.Text);
                    MekmLanguages.UseLanguageNrWithoutSaving = 2;
                    MekmLanguages.ReLoad();
                    Assert.Equal("Werkhalle Nord", label.Text);
                    MekmLanguages.UseLanguageNrWithoutSaving = 0;
                    MekmLanguages.ReLoad();
                    f.Close();
                }
                Assert.Empty(dialogs.Closed);
            }
        }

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
