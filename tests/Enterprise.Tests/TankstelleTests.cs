using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using Xunit;

namespace Enterprise.Tests
{
    public class TankstelleTests
    {
        static string[] Run(params string[] args)
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Tankstelle.exe");
            var psi = new ProcessStartInfo("mono", "\"" + exe + "\" " + string.Join(" ", args))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                StandardOutputEncoding = Encoding.UTF8,
            };
            using (var p = Process.Start(psi))
            {
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return output.Replace("\r", "").TrimEnd('\n').Split('\n');
            }
        }

        [Fact]
        public void ConvertsExportIntoLinesWithInvoiceNumberAndStamp()
        {
            string file = Path.GetTempFileName();
            File.WriteAllLines(file, new[]
            {
                "Tankstellen-Export", "Zeitraum 01.12.2023 - 31.03.2024", "",
                "Nr;Kennzeichen;Karte;Produkt;Menge;Preis;Betrag;Station;Datum;Uhrzeit",
                "----",
                "R1001;Spedition Müller",
                ";AB-123;4711;Diesel;40,00;1,50;60,00;Süd;05.03.2024;07:09",
                ";;;;;;;;;",
                "R1002;Bäckerei Groß",
                ";CD-456;4712;Super;10,00;1,80;18,00;S2;xx.03.2024;12:30",
                ";CD-456;4712;Super;20,00;1,80;36,00;S2;31.12.2023;23:59",
                ";keine Abgaben im Zeitraum",
            }, Encoding.GetEncoding(1252));

            string[] lines = Run(file);

            Assert.Equal(new[]
            {
                "Nr;Kennzeichen;Karte;Produkt;Menge;Preis;Betrag;Station;Datum;Uhrzeit;Pseudo Rechnungsnummer",
                "R1001;AB-123;4711;Diesel;40,00;1,50;60,00;Süd;05.03.2024;07:09;240305-0709",
                "@@@Fehler beim Interpretieren von Datum und Uhrzeit in Zeile \";CD-456;4712;Super;10,00;1,80;18,00;S2;xx.03.2024;12:30\"",
                "R1002;CD-456;4712;Super;20,00;1,80;36,00;S2;31.12.2023;23:59;231231-2359",
            }, lines);
            File.Delete(file);
        }

        [Fact]
        public void MissingArgumentOrFileIsReported()
        {
            Assert.Equal(new[] { "@@@Dateiname nicht angegeben" }, Run());
            Assert.Equal(new[] { "@@@Datei nicht gefunden" }, Run("/nonexistent/export.csv"));
        }
    }
}
