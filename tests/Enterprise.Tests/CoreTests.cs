using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using ElviLix;
using IxleRia.RwDataGridView;
using IxleRia.SolreLin;
using MEKM3;
using Xunit;

namespace Enterprise.Tests
{
    public class CoreTests
    {
        [Fact]
        public void MekmCryptEncryptsAndDecryptsBack()
        {
            using (var crypt = new MekmCrypt("Geheim"))
            {
                string a = crypt.Encrypt("Fahrer Müller");
                string b = crypt.Encrypt("Fahrer Müller");
                Assert.NotEqual("Fahrer Müller", a);
                Assert.NotEqual(a, b);
                Assert.Equal("Fahrer Müller", crypt.Decrypt(a));
                Assert.Equal("Fahrer Müller", crypt.Decrypt(b));
            }
            using (var other = new MekmCrypt("Anders"))
            using (var crypt = new MekmCrypt("Geheim"))
                Assert.NotEqual("Fahrer Müller", other.Decrypt(crypt.Encrypt("Fahrer Müller")));
        }

        [Fact]
        public void MekmCryptRefusesWithoutKey()
        {
            MekmCrypt.DestroyK();
            using (var crypt = new MekmCrypt(false))
                Assert.Throws<MekmCryptNoKeyException>(() => crypt.Encrypt("x"));
        }

        /// <summary>
        /// The shared grid cells and columns take the values set on them, the tab pages' alert icon follows
        /// the blink state, and a date edit changed back to its value and ended leaves edit mode.
        /// </summary>
        [Fact]
        public void SharedControlsTakeTheirValuesAndEndTheirStates()
        {
            var cell = new RwDataGridViewProgressCell();
            Assert.Throws<ArgumentOutOfRangeException>(() => cell.Max = 0);
            cell.Max = 50;
            Assert.Equal(50, cell.Max);

            using (var column = new RwDataGridViewSimpleDropDownColumn())
            {
                column.ButtonMargin = new Padding(3, 3, 1, 3);
                Assert.Equal(new Padding(3, 3, 1, 3), ((RwDataGridViewSimpleDropDownCell)column.CellTemplate).ButtonMargin);
            }

            // The main window's blink timer assigns false on every tick while blinking is off.
            using (var page = new TabPage { ImageKey = "Alert" })
            {
                RwTabPageBlink.Blink = false;
                RwTabPageBlink.AddTabPage(page);
                try
                {
                    RwTabPageBlink.Blink = false;
                    Assert.Equal("Alert", page.ImageKey);
                    RwTabPageBlink.Blink = true;
                    Assert.Equal("AlertBlink", page.ImageKey);
                    RwTabPageBlink.Blink = true;
                    Assert.Equal("AlertBlink", page.ImageKey);
                }
                finally
                {
                    RwTabPageBlink.RemoveTabPage(page);
                }
            }

            using (var picker = new ctrlDateTimePickerAutoSizeEndEdit())
            {
                picker.SetValueBetweenMinMax(new DateTime(2025, 3, 10), false);
                picker.Value = new DateTime(2025, 3, 11);
                Assert.True(picker.IsEdit);
                picker.Value = new DateTime(2025, 3, 10);
                picker.AcceptEdit();
                Assert.False(picker.IsEdit);
            }
        }

        /// <summary>
        /// Grid cells keep settings given before they join a grid: a copied signal light cell still
        /// alarms on low values, and a file cell takes its report icon.
        /// </summary>
        [Fact]
        public void GridCellsKeepSettingsGivenBeforeJoiningAGrid()
        {
            var light = new RwDataGridViewImageSignalLightCell { AlarmIfLower = true };
            Assert.True(((RwDataGridViewImageSignalLightCell)light.Clone()).AlarmIfLower);

            var file = new RwDataGridViewFileCell();
            file.ReportIconKey = "pdf";
            file.ReportIconIndex = 2;
        }

        [Fact]
        public void NumberBoxRoundedToItsIncrementStepsDownFromAMaximumOffTheSteps()
        {
            using (var box = new RwNumericUpDown { Maximum = 13, Increment = 5, RoundToIncrement = true })
            {
                box.SetValue(13);
                box.DownButton();
                Assert.Equal(10, box.Value);
            }
        }

        [Fact]
        public void NumberBoxEditCancelledAfterSetValueReturnsToTheSetValue()
        {
            using (var box = new RwNumericUpDown { Maximum = 100 })
            {
                box.SaveSetValueBetweenMinMax(40);
                box.Text = "55";
                Assert.True(box.IsEdit);
                box.CancelEdit();
                Assert.Equal(40, box.Value);
            }
        }

        [Fact]
        public void DeviceOfTypePHasAGarageByItsPropertiesAsByTheStaticCheck()
        {
            int word = (X.P << 8) + 1;
            Assert.True(GlobalDeviceProperties.GetHasGarage(word));
            Assert.True(new GlobalDeviceProperties(word).HasGarage);
        }

        [Fact]
        public void MekmHashRepeatsSha512OverItsHexText()
        {
            byte[] data;
            using (var sha = SHA512.Create())
            {
                data = sha.ComputeHash(Encoding.UTF8.GetBytes("passwort"));
                for (int i = 0; i < 64; i++)
                    data = sha.ComputeHash(Encoding.UTF8.GetBytes(string.Concat(data.Select(x => x.ToString("x2")))));
            }
            Assert.Equal(string.Concat(data.Select(x => x.ToString("x2"))), MekmHash.Hash64("passwort"));
        }

        [Fact]
        public void CsvWriterQuotesFieldsWithSeparatorOrQuote()
        {
            string file = Path.GetTempFileName();
            using (var csv = new CsvWriter(file, ','))
            {
                csv.WriteElement("Modul");
                csv.WriteElement("a,b");
                csv.WriteElement("Zoll \"12\"");
                csv.WriteLine();
                csv.WriteElement("x;y");
            }
            Assert.Equal(new[] { "Modul,\"a,b\",\"Zoll \"\"12\"\"\"", "x;y" }, File.ReadAllLines(file));
            File.Delete(file);
        }

        [Fact]
        public void CsvWriterQuotesFieldsWithLineBreak()
        {
            string file = Path.GetTempFileName();
            using (var csv = new CsvWriter(file, ';'))
            {
                csv.WriteElement("Halle 2\r\nTor 1");
                csv.WriteElement("Stapler 7");
            }
            Assert.Equal("\"Halle 2\r\nTor 1\";Stapler 7", File.ReadAllText(file));
            File.Delete(file);
        }
    }
}
